/*
 * Turns a DateTime tick count into a short date without zero padding, and drops the year when the
 * date falls in the current year.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class CreateTimeFormartValueConverter : MvxValueConverter<long, string>
    {
        protected override string Convert(long value, Type targetType, object parameter, CultureInfo culture)
        {
            var datetime = new DateTime(value);
            string tFormat = "yyyy-M-d";

            var current = DateTime.Now;
            // Month 3, day 5 of the current year shows as 3-5; the same day in any other year also
            // gets its year in front.
            if (current.Year == datetime.Year)
            {
                tFormat = "M-d";
            }
            return datetime.ToString(tFormat);
        }
    }
}
