/*
 * Caps a count for display: values up to 99 are shown as they are, and anything larger shows as
 * 99+, so 120 becomes 99+.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class MaxValueAddPlusValueConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value > 99)
            {
                return "99+";
            }

            return value.ToString();
        }
    }
}
