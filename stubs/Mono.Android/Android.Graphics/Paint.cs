// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Graphics {

	// Keeps what is set on it; nothing is drawn with it.
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object {

		public Paint ()
		{
			Alpha = 255;
			TextSize = 12;
		}

		public bool AntiAlias { get; set; }

		public int Alpha { get; set; }

		public Color Color { get; set; }

		public PaintFlags Flags { get; set; }

		public float StrokeWidth { get; set; }

		public float TextSize { get; set; }

		public ColorFilter ColorFilter { get; private set; }

		public Shader Shader { get; private set; }

		public Style PaintStyle { get; private set; }

		public void SetStyle (Style style)
		{
			PaintStyle = style;
		}

		public ColorFilter SetColorFilter (ColorFilter filter)
		{
			ColorFilter = filter;
			return filter;
		}

		public Shader SetShader (Shader shader)
		{
			Shader = shader;
			return shader;
		}

		// The font's metrics for the text size, in the proportions of a common sans-serif face.
		public FontMetricsInt GetFontMetricsInt ()
		{
			return new FontMetricsInt {
				Top = (int) Math.Floor (-1.06f * TextSize),
				Ascent = (int) Math.Floor (-0.93f * TextSize),
				Descent = (int) Math.Ceiling (0.24f * TextSize),
				Bottom = (int) Math.Ceiling (0.27f * TextSize),
			};
		}

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed class Style : Java.Lang.Enum {

			public static readonly Style Fill = new Style ();
			public static readonly Style Stroke = new Style ();

			Style ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}
		}

		[Register ("android/graphics/Paint$FontMetricsInt", DoNotGenerateAcw = true)]
		public class FontMetricsInt : Java.Lang.Object {

			public int Ascent { get; set; }
			public int Bottom { get; set; }
			public int Descent { get; set; }
			public int Leading { get; set; }
			public int Top { get; set; }
		}
	}
}
