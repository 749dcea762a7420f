// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Globalization;

namespace Android.Graphics {

	// A colour as one ARGB int.
	public struct Color {

		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (byte r, byte g, byte b, byte a)
		{
			argb = (a << 24) | (r << 16) | (g << 8) | b;
		}

		public byte A { get { return (byte) (argb >> 24); } }
		public byte R { get { return (byte) (argb >> 16); } }
		public byte G { get { return (byte) (argb >> 8); } }
		public byte B { get { return (byte) argb; } }

		public static Color Black { get { return new Color (unchecked ((int) 0xFF000000)); } }
		public static Color Gray { get { return new Color (unchecked ((int) 0xFF888888)); } }
		public static Color Red { get { return new Color (unchecked ((int) 0xFFFF0000)); } }
		public static Color Transparent { get { return new Color (0); } }
		public static Color White { get { return new Color (unchecked ((int) 0xFFFFFFFF)); } }

		public static Color Argb (int alpha, int red, int green, int blue)
		{
			return new Color ((byte) red, (byte) green, (byte) blue, (byte) alpha);
		}

		public static Color Rgb (int red, int green, int blue)
		{
			return Argb (255, red, green, blue);
		}

		// "#RRGGBB" or "#AARRGGBB", as the device reads them.
		public static Color ParseColor (string colorString)
		{
			// Only "#" hex forms parse in this stub, so names such as "red" or "gray" throw
			// ArgumentException here, whereas Android's parseColor accepts a set of colour names
			// and throws its own IllegalArgumentException for unknown ones.
			if (colorString != null && colorString.StartsWith ("#")) {
				uint value;
				string hex = colorString.Substring (1);
				if ((hex.Length == 6 || hex.Length == 8) && uint.TryParse (hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
					return new Color (unchecked ((int) (hex.Length == 6 ? value | 0xFF000000 : value)));
			}
			throw new ArgumentException ("Unknown color: " + colorString);
		}

		public int ToArgb ()
		{
			return argb;
		}

		public static implicit operator int (Color color)
		{
			return color.argb;
		}

		public override bool Equals (object obj)
		{
			return obj is Color && ((Color) obj).argb == argb;
		}

		public override int GetHashCode ()
		{
			return argb;
		}

		public override string ToString ()
		{
			return "#" + argb.ToString ("X8", CultureInfo.InvariantCulture);
		}
	}
}
