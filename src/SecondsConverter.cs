/*
 * Turns a numeric value into zero-padded hh:mm:ss text for one-way WPF binding: Convert reads the
 * value as a decimal using the binding culture, and GetTime splits it into hours, minutes and
 * seconds, while ConvertBack throws.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace CustomAggregateFunction
{
    public class SecondsConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            decimal number = System.Convert.ToDecimal(value, culture);

            return GetTime(number);
        }

        private string GetTime(decimal totalSeconds)
        {
            int hr = (int)Math.Floor((double)totalSeconds / 3600);
            int min = (int)Math.Floor((double)(totalSeconds - hr * 3600) / 60);
            // Seconds are what remain after whole hours and minutes, with fractions dropped:
            // 3725.9 gives hr 1, min 2, sec 5, shown as 01:02:05.
            int sec = (int)totalSeconds - (hr * 3600) - (min * 60);

            return string.Format("{0:00}:{1:00}:{2:00}", hr, min, sec);
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
