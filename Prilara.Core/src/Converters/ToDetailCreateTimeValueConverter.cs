/*
 * Parses the bound date string and writes it with seconds, with a glyph in front and the purchase
 * word after it.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class ToDetailCreateTimeValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parsing follows the current culture, and a string that cannot be parsed throws.
            return System.Convert.ToDateTime(value).ToString("\ue629 yyyy-MM-dd HH:mm:ss 购买");
        }
    }
}
