/*
 * Binding converter that returns the image address of one roll ad in a list. The binding parameter
 * gives the index, and it is 0 when no parameter is set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cirrious.CrossCore.Converters;
using Cynovio.Temai.AppModel;

namespace Prilara.Core.Converters
{
    public class AdImageUrlValueConverter : MvxValueConverter<List<RollAD>, string>
    {
        protected override string Convert(List<RollAD> value, Type targetType, object parameter, CultureInfo culture)
        {
            int p = 0;
            if (parameter != null)
            {
                // The parameter is parsed as an integer index, so a non-numeric parameter throws.
                p = Int32.Parse(parameter.ToString());
            }


            // Index p is valid only when Count is at least p + 1. For example, parameter 2 with
            // two ads gives an empty string.
            if (value == null || value.Count < p + 1)
            {
                return "";
            }
            else
            {
                return value[p].Image;
            }
        }
    }
}
