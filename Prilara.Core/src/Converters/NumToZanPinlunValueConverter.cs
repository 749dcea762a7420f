/*
 * Shows a like or comment count, with the parameter choosing the mode: 1 for likes and 2 for
 * comments. A positive count shows as the number, and zero or less shows the matching label word.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class NumToZanPinlunValueConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            int p = 0;
            if (parameter != null)
            {
                p = Int32.Parse(parameter.ToString());
            }

            // Any other parameter, including none (p = 0), falls to the default case and shows the
            // like label whatever the count.
            switch (p)
            {
                case 1:
                    if (value <= 0)
                    {
                        return "赞";
                    }
                    else
                    {
                        return value.ToString();
                    }
                case 2:
                    if (value <= 0)
                    {
                        return "评论";
                    }
                    else
                    {
                        return value.ToString();
                    }
                default:
                    return "赞";
            }
        }
    }
}
