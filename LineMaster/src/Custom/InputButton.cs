/*
 * A button that, on click, opens a modal numeric keypad bounded by its Min, Max and Place
 * settings. It writes the confirmed number into its own content and passes it to CustomHandle
 * subscribers.
 */
using System;
using TtUI;

namespace LineMaster.Custom
{
    public class InputButton: System.Windows.Controls.Button
    {
        public InputButton()
        {
            this.Click += (w, t) =>
            {
                // A new keypad is built on each click and the limits are read at that moment, so
                // SetConfig or the properties only need to be set before the user clicks. The
                // keypad always starts at 0.
                NumKey key = new NumKey();
                key.SetMax(mMax);
                key.SetMin(mMin);
                key.SetPlace(mPlace);
                key.SetNum(0);
                System.Windows.Controls.Button control = this;
                key.Ok += (s, e) =>
                {
                    // The content is replaced with the number as text before subscribers run, so
                    // handlers already see the new content.
                    control.Content = e + "";
                    if (CustomHandle != null)
                    {
                        CustomHandle.Invoke(control, e);
                    }
                    key.Close();
                };
                key.ShowDialog();
                
            };
        }

        public event Action<System.Windows.Controls.Button, Double> CustomHandle;

        public void SetConfig(double min, double max, int place)
        {
            mMin = min;
            mMax = max;
            mPlace = place;
        }

        private double mMax;
        
        public double Min
        {
            get => mMin;
            set => mMin = value;
        }

        public double Max
        {
            get => mMax;
            set => mMax = value;
        }

        public int Place
        {
            get => mPlace;
            set => mPlace = value;
        }

        private double mMin;
        private int mPlace;

    }
}
