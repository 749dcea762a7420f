/*
 * Prefixes the bound name with the reply word and a space. A null name gives just the prefix.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class PlusReplyToShopNameValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return "回复 " + value;
        }
    }
}
