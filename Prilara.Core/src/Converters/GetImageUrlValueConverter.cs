/*
 * Binding converter that returns the string at the index given by the binding parameter, which is
 * 0 when no parameter is set. A null or too short list gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class GetImageUrlValueConverter : MvxValueConverter<List<string>, string>
    {
        protected override string Convert(List<string> value, Type targetType, object parameter, CultureInfo culture)
        {
            int p = 0;
            if (parameter != null)
            {
                p = Int32.Parse(parameter.ToString());
            }


            // With three items, parameter 3 fails because Count 3 is less than 4, so the result is
            // empty.
            if (value == null || value.Count < p + 1)
            {
                return "";
            }
            else
            {
                return value[p];
            }
        }
    }
}
