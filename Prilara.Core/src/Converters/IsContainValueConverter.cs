/*
 * Binding converter that tells whether the bound string contains the text passed as the parameter.
 * A null string or a parameter that is not a string gives false.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class IsContainValueConverter : MvxValueConverter<string, bool>
    {
        protected override bool Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            var having = parameter as string;

            if (value == null || having == null) return false;

            return value.Contains(having);
        }
    }
}
