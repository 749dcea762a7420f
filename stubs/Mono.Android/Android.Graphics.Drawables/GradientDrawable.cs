// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public class GradientDrawable : Drawable {

		public int Color { get; private set; }

		public float CornerRadius { get; private set; }

		public void SetColor (int argb)
		{
			Color = argb;
		}

		public void SetCornerRadius (float radius)
		{
			CornerRadius = radius;
		}
	}
}
