// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Graphics {

	// Nothing is drawn here: drawing on a canvas leaves no mark. A canvas on a bitmap has the bitmap's size.
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object {

		int saveCount = 1;

		public Canvas ()
		{
		}

		public Canvas (Bitmap bitmap)
		{
			Width = bitmap.Width;
			Height = bitmap.Height;
		}

		public int Width { get; private set; }

		public int Height { get; private set; }

		public int Save ()
		{
			return saveCount++;
		}

		public void Restore ()
		{
			if (saveCount <= 1)
				throw new Java.Lang.IllegalStateException ("Underflow in restore - more restores than saves");
			saveCount--;
		}

		public void Translate (float dx, float dy)
		{
		}

		public void DrawCircle (float cx, float cy, float radius, Paint paint)
		{
		}
	}
}
