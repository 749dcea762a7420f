// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Java.Lang;

namespace Android.Text.Style {

	// Nothing is drawn here, so the span is never asked for its size or to draw itself.
	[Register ("android/text/style/ImageSpan", DoNotGenerateAcw = true)]
	public class ImageSpan : Java.Lang.Object {

		readonly Drawable drawable;

		public ImageSpan (Context context, Bitmap b)
		{
			drawable = new BitmapDrawable (context.Resources, b);
		}

		public virtual Drawable Drawable {
			get { return drawable; }
		}

		public virtual int GetSize (Paint paint, ICharSequence text, int start, int end, Paint.FontMetricsInt fm)
		{
			return drawable.Bounds.Right;
		}

		public virtual void Draw (Canvas canvas, ICharSequence text, int start, int end, float x, int top, int y, int bottom, Paint paint)
		{
		}
	}
}
