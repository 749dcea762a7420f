/*
 * Formats any numeric value as a yuan price by converting it to decimal and writing two decimals
 * after the ￥ sign, so 12.5 becomes ￥12.50.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class AddRMBMarkValueConverter : MvxValueConverter<IComparable, string>
    {
        protected override string Convert(IComparable value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = System.Convert.ToDecimal(value);
            return "￥" + result.ToString("0.00");
        }
    }
}
