/*
 * Colors a like or comment count: zero or negative gives opaque grey (153, 153, 153), and a
 * positive count gives opaque (254, 137, 155).
 */
using Cirrious.MvvmCross.Plugins.Color;
using System;
using System.Globalization;
using Cirrious.CrossCore.UI;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class ZanPinlunColorValueConverter : MvxColorValueConverter<int>
    {
        protected override MvxColor Convert(int value, object parameter, CultureInfo culture)
        {
            if (value <= 0)
            {
                return new MvxColor(153, 153, 153, 255);
            }
            else
            {
                return new MvxColor(254, 137, 155, 255);
            }
        }
    }
}
