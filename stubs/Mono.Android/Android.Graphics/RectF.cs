// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object {

		public RectF ()
		{
		}

		public RectF (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }

		public void Set (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public void Set (RectF src)
		{
			Set (src.Left, src.Top, src.Right, src.Bottom);
		}

		public void Inset (float dx, float dy)
		{
			Set (Left + dx, Top + dy, Right - dx, Bottom - dy);
		}

		public float Width ()
		{
			return Right - Left;
		}

		public float Height ()
		{
			return Bottom - Top;
		}
	}
}
