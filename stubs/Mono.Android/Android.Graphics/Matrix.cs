// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// A 3x3 affine matrix, computed as on the device (post operations multiply on the left).
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object {

		public const int MscaleX = 0;
		public const int MskewX = 1;
		public const int MtransX = 2;
		public const int MskewY = 3;
		public const int MscaleY = 4;
		public const int MtransY = 5;

		readonly float[] v = new float [9];

		public Matrix ()
		{
			Reset ();
		}

		public Matrix (Matrix src)
		{
			Set (src);
		}

		public void Reset ()
		{
			Array.Clear (v, 0, 9);
			v [0] = v [4] = v [8] = 1;
		}

		public void Set (Matrix src)
		{
			if (src == null)
				Reset ();
			else
				Array.Copy (src.v, v, 9);
		}

		public void GetValues (float[] values)
		{
			Array.Copy (v, values, 9);
		}

		public void SetScale (float sx, float sy)
		{
			Reset ();
			v [0] = sx;
			v [4] = sy;
		}

		public bool PostScale (float sx, float sy)
		{
			return PostConcat (new [] { sx, 0, 0, 0, sy, 0, 0, 0, 1f });
		}

		public bool PostScale (float sx, float sy, float px, float py)
		{
			return PostConcat (new [] { sx, 0, px - sx * px, 0, sy, py - sy * py, 0, 0, 1f });
		}

		public bool PostTranslate (float dx, float dy)
		{
			return PostConcat (new [] { 1f, 0, dx, 0, 1f, dy, 0, 0, 1f });
		}

		// this = other x this
		bool PostConcat (float[] o)
		{
			var r = new float [9];
			for (int row = 0; row < 3; row++)
				for (int col = 0; col < 3; col++)
					r [row * 3 + col] = o [row * 3] * v [col] + o [row * 3 + 1] * v [3 + col] + o [row * 3 + 2] * v [6 + col];
			Array.Copy (r, v, 9);
			return true;
		}

		// Maps the rectangle's corners and keeps their bounds; true when the result is still a rectangle.
		public bool MapRect (RectF rect)
		{
			float[] xs = new float [4], ys = new float [4];
			float[] px = { rect.Left, rect.Right, rect.Left, rect.Right };
			float[] py = { rect.Top, rect.Top, rect.Bottom, rect.Bottom };
			for (int i = 0; i < 4; i++) {
				xs [i] = v [0] * px [i] + v [1] * py [i] + v [2];
				ys [i] = v [3] * px [i] + v [4] * py [i] + v [5];
			}
			rect.Left = Math.Min (Math.Min (xs [0], xs [1]), Math.Min (xs [2], xs [3]));
			rect.Right = Math.Max (Math.Max (xs [0], xs [1]), Math.Max (xs [2], xs [3]));
			rect.Top = Math.Min (Math.Min (ys [0], ys [1]), Math.Min (ys [2], ys [3]));
			rect.Bottom = Math.Max (Math.Max (ys [0], ys [1]), Math.Max (ys [2], ys [3]));
			return v [1] == 0 && v [3] == 0;
		}
	}
}
