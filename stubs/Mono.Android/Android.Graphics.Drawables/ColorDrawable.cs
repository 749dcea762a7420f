// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable {

		public ColorDrawable (Color color)
		{
			Color = color;
		}

		public Color Color { get; set; }
	}
}
