/*
 * Shortens a subtitle to fit 40% of the screen width, taken from the resolved IDevice, and appends
 * "..." when the text is cut.
 */
using Cirrious.CrossCore;
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;
using Prilara.Core.Services;

namespace Prilara.Core.Converters
{
    public class SubTitleLenValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            var width = Mvx.Resolve<IDevice>().ScreenWidth;
            // Width 360 gives 144 / 14 = 10 characters, counting 14 width units per character.
            var len = (int)(width * 0.4) / 14;

            // The value must not be null; text longer than len keeps its first len characters plus
            // "...".
            if (value.Length> len)
            {
                value=value.Substring(0,len)+"...";
            }
            
            return value;
        }
    }
}
