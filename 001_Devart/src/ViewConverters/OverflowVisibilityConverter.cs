/*
 * Converts a bound FrameworkElement into Visible when the element wants more width than it was
 * given, and Collapsed otherwise. It measures the element against unlimited space to learn its
 * preferred width, then compares that with its laid-out width.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ViewConverters
{
    internal class OverflowVisibilityConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                // A missing element is treated as not overflowing.
                return Visibility.Collapsed;
            }

            // Any value that is not a FrameworkElement makes this cast throw.
            FrameworkElement element = (FrameworkElement)value;
            element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            // For example, an ActualWidth of 80 with a DesiredSize.Width of 120 returns Visible.
            if (element.ActualWidth < element.DesiredSize.Width)
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The conversion is one-way; binding back always throws.
            throw new NotSupportedException();
        }

        #endregion
    }
}
