/*
 * Two-way converter that shows the string parameter as a placeholder when the bound text is null
 * or empty. On the way back it maps that placeholder to an empty string.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class PlaceHolderValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            if (string.IsNullOrEmpty(value))
            {
                var placeHolder = parameter as string;

                // If there is no string parameter, empty or null text passes through unchanged.
                if (placeHolder != null) return placeHolder;
            }

            return value;
        }

        protected override string ConvertBack(string value, Type targetType, object parameter, CultureInfo culture)
        {
            var placeHolder = parameter as string;

            // Only text exactly equal to the placeholder becomes empty; any other text passes
            // through as it is.
            if (placeHolder != null && placeHolder == value) return string.Empty;

            return value;
        }
    }
}
