/*
 * Visibility converter that shows a view only when the roll ad at the parameter's index exists and
 * has a non-empty image. Otherwise the view is collapsed.
 */
using Cirrious.MvvmCross.Plugins.Visibility;
using System;
using System.Collections.Generic;
using System.Globalization;
using Cirrious.CrossCore.UI;
using Cynovio.Temai.AppModel;

namespace Prilara.Core.Converters
{
    public class AdImageVisibilityValueConverter : MvxBaseVisibilityValueConverter<List<RollAD>>
    {
        protected override Cirrious.CrossCore.UI.MvxVisibility Convert(List<RollAD> value, object parameter, System.Globalization.CultureInfo culture)
        {
            int p = 0;
            bool isHaveImage = false;
            if (parameter != null)
            {
                p = Int32.Parse(parameter.ToString());
            }


            // With one ad, parameter 1 fails because Count 1 is less than 2. A null list, a short
            // list or an empty image all leave isHaveImage false.
            if (value != null && value.Count >= p + 1)
            {
                if (!string.IsNullOrEmpty(value[p].Image))
                {
                    isHaveImage = true;
                }
            }


            // The same parameter that served as the index is also handed to IsATrueValue, together
            // with the flag and a default of true.
            var show = this.IsATrueValue(isHaveImage, parameter, true);
            if (!show)
                return MvxVisibility.Collapsed;

            return MvxVisibility.Visible;
        }
    }
}
