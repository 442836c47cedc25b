/*
 * One-way WPF value converters that turn raw model values into display text or numbers. They cover
 * a day count derived from a field's birthday and stage, gram amounts shown in kilograms, a stage
 * code shown as a label, and a minute count shown as hours and minutes. Every ConvertBack returns
 * a fixed null or 0, so these bindings only flow from source to view.
 */
using LineData;
using System;
using System.Globalization;
using System.Windows.Data;

namespace LineMaster.Convertor
{
    public class BirthdayToDayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            // Expects the bound value to be the whole FieldInfo, not just its Birthday, because
            // Stage is needed as well.
            FieldInfo field = value as FieldInfo;
            int day = BranchData.GetDay(field.Birthday);
            // For stage 1 the count is clamped and negated: GetDay returning -3 shows 3, and
            // returning 5 shows 0. Every other stage shows the raw count.
            if (field.Stage == 1)
            {
                if (day > 0)
                {
                    day = 0;
                }
                else
                {
                    day = -day;
                }
            }

            return day;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            return null;
        }
    }

    public class GToKgConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            // Unboxes an int gram amount (a boxed double or other type throws here) and divides in
            // double, so 2500 shows as "2.5KG".
            double input = (int)value;
            return string.Format("{0}KG", input / 1000);
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            return 0;
        }
    }

    public class GToKgConverter2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            double input = (double)value;
            // The N format uses the current culture with two decimals and group separators, so
            // 1234567.0 grams shows as "1,234.57KG" under an English culture.
            return string.Format("{0:N}KG", input / 1000);
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            return 0;
        }
    }

    /// <summary>
    /// 状态值转文字
    /// </summary>
    public class StageToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            var item = (int)value;
            string ret = string.Empty;
            if (item == 0)
            {
                ret = "普通";
            }
            else if (item == 1)
            {
                ret = "产前";
            }
            else if (item == 2)
            {
                ret = "产后";
            }

            // Stage codes other than 0, 1 and 2 yield an empty string.
            return ret;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            return 0;
        }
    }

    /// <summary>
    ///  开始时间
    /// </summary>
    public class StartTimeToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            var item = (int)value;
            // The value is minutes since midnight: 495 gives 8 and 15, shown as "08:15".
            return string.Format("{0:D2}:{1:D2}", item / 60, item % 60);
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            return 0;
        }
    }
}
