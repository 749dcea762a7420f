// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable {

		public BitmapDrawable ()
		{
		}

		public BitmapDrawable (Resources res, Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; private set; }

		public override int IntrinsicWidth {
			get { return Bitmap == null ? -1 : Bitmap.Width; }
		}

		public override int IntrinsicHeight {
			get { return Bitmap == null ? -1 : Bitmap.Height; }
		}
	}
}
