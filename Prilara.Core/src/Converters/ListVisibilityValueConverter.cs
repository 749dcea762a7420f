/*
 * Visibility converter that shows a view when the bound sequence yields at least one element, and
 * collapses the view when the sequence is null or empty.
 */
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.Plugins.Visibility;
using System;
using System.Collections;
using System.Globalization;

namespace Prilara.Core.Converters
{
    public class ListVisibilityValueConverter : MvxBaseVisibilityValueConverter<IEnumerable>
    {
        protected override MvxVisibility Convert(IEnumerable value, object parameter, CultureInfo culture)
        {
            bool haveValue = false;

            if (value != null)
            {
                // IEnumerable offers no count, so the whole sequence is walked. Any element at all
                // sets the flag.
                foreach (var v in value)
                {
                    haveValue = true;
                }
            }

            // The flag goes to IsATrueValue together with the binding parameter and a default of
            // true.
            var show = this.IsATrueValue(haveValue, parameter, true);
            if (!show)
                return MvxVisibility.Collapsed;

            return MvxVisibility.Visible;
        }
    }
}
