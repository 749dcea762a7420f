/*
 * Formats a DateTime tick count as a zero-padded date, adding the year only for other years, so
 * month 3, day 5 of this year shows as 03-05.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class ReplyTimeFormartValueConverter : MvxValueConverter<long, string>
    {
        protected override string Convert(long value, Type targetType, object parameter, CultureInfo culture)
        {
            var datetime = new DateTime(value);
            string tFormat = "yyyy-MM-dd";

            var current = DateTime.Now;
            if (current.Year == datetime.Year)
            {
                tFormat = "MM-dd";
            }
            return datetime.ToString(tFormat);
        }
    }
}
