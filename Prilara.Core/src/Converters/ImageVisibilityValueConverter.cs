/*
 * Visibility converter that shows a view when the list holds a non-empty string at the parameter's
 * index, which is 0 when no parameter is set. In every other case the view is collapsed.
 */
using System.Collections.Generic;
using Cirrious.MvvmCross.Plugins.Visibility;
using System;
using System.Globalization;
using Cirrious.CrossCore.UI;

namespace Prilara.Core.Converters
{
    public class ImageVisibilityValueConverter : MvxBaseVisibilityValueConverter<List<string>>
    {
        protected override MvxVisibility Convert(List<string> value, object parameter, CultureInfo culture)
        {

            int p = 0;
            bool isHaveImage = false;
            if (parameter != null)
            {
                p = Int32.Parse(parameter.ToString());
            }


            // A null list, a list with too few entries, or a null or empty entry all leave
            // isHaveImage false.
            if (value != null && value.Count >= p + 1)
            {
                if (!string.IsNullOrEmpty(value[p]))
                {
                    isHaveImage = true;
                }
            }


            // The parameter that gave the index is passed on to IsATrueValue again, together with
            // the computed flag and a default of true.
            var show = this.IsATrueValue(isHaveImage, parameter, true);
            if (!show)
                return MvxVisibility.Collapsed;

            return MvxVisibility.Visible;
        }
    }

}
