/*
 * Turns a hex color string such as "#1A2B3C" into a red, green, blue byte array for MvvmCross
 * bindings. Null, empty or unparsable input gives three zero bytes.
 */
using System;
using Cirrious.CrossCore;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace Prilara.Core.Converters
{
    public class HexToRGBValueConverter : MvxValueConverter<string, byte[]>
    {
        protected override byte[] Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            byte[] ret = new byte[3];

            if (string.IsNullOrEmpty(value))
            {
                return ret;
            }

            var hexStr = value.Trim(new char[] { '#' });
            uint hex;
            try
            {
                hex = System.Convert.ToUInt32(hexStr, 16);
            }
            catch (Exception)
            {
                return ret;
            }

            // Only the low 24 bits are kept, so "FF1A2B3C" yields 1A, 2B, 3C and any leading alpha
            // byte is dropped.
            ret[0] = (byte)((hex & 0xFF0000) >> 16);
            ret[1] = (byte)((hex & 0x00FF00) >> 8);
            ret[2] = (byte)((hex & 0x0000FF) >> 0);

            return ret;
        }
    }
}
