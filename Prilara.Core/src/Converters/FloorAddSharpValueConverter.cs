/*
 * Binding converter that appends a # sign to an integer, so 3 becomes 3#.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class FloorAddSharpValueConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            return value + "#";
        }
    }
}
