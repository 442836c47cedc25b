/*
 * A borderless confirmation dialog: the caller sets the text with SetMessage and assigns OK before
 * ShowDialog. The OK button only runs that action, while Cancel closes the form.
 */
using System;
using System.Windows.Forms;

namespace LineMaster
{
    /// <summary>
    /// 选择窗口
    /// </summary>
    public partial class Choose : Form
    {
        public Action OK = null;

        /// <summary>
        /// 对象初始化
        /// </summary>
        public Choose()
        {
            InitializeComponent();
        }

        private void vOK_Click(object sender, EventArgs e)
        {
            // The form stays open after OK unless the action closes it or exits the application.
            OK?.Invoke();
        }

        private void vCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 设置提示内容
        /// </summary>
        /// <param name="message">内容</param>
        public void SetMessage(string message)
        {
            vContent.Text = message;
        }
    }
}
