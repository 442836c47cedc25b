/*
 * Shows a password prompt that raises Ok only when the typed entry equals the stored SETTING_PWD
 * value. The stored value is fetched on Loaded. Clicking vPwd opens a TtUI.NumKey dialog, and its
 * TextOk result becomes the entry, shown masked. A mismatch does nothing and leaves the window
 * open.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace LineMaster.Widgets2
{
    /// <summary>
    /// 密码
    /// </summary>
    public partial class Pwd : Window
    {
        public Pwd()
        {
            this.InitializeComponent();
            this.Loaded += (w, t) =>
            {
                mPwd = LineData.ConfigData.GetOne("SETTING_PWD");
            };
            this.vPwd.MouseLeftButtonUp += (w, t) =>
            {
                TtUI.NumKey key = new TtUI.NumKey();
                key.SetTextMode(true, true, string.Empty);
                key.TextOk += (s, e) =>
                {
                    mFrom = e.ToString();
                    // A five-character entry shows as five ● marks, revealing only its length.
                    this.vPwd.Content = string.Empty.PadLeft(mFrom.Length, '●');
                    key.Close();
                };
                key.ShowDialog();
            };
            this.vOk.Click += (w, t) =>
            {
                // Exact, case-sensitive comparison; mPwd is null before Loaded, and no string
                // entry equals null.
                if (this.mFrom == this.mPwd)
                {
                    this.Ok?.Invoke();
                }
            };
        }

        private string mFrom = string.Empty;
        private string mPwd;
        public event Action Ok;

        private void vTop_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.DragMove();
            }
            catch (Exception)
            {
            }
        }

        private void vClose_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
