// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables {

	// Keeps its bounds; nothing is drawn.
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object {

		Rect bounds = new Rect ();

		public Rect Bounds {
			get { return bounds; }
			set { bounds = value ?? new Rect (); }
		}

		public virtual int IntrinsicWidth {
			get { return -1; }
		}

		public virtual int IntrinsicHeight {
			get { return -1; }
		}

		public void SetBounds (int left, int top, int right, int bottom)
		{
			bounds = new Rect (left, top, right, bottom);
		}

		public virtual void Draw (Canvas canvas)
		{
		}

		public ICallback Callback { get; private set; }

		public void SetCallback (ICallback cb)
		{
			Callback = cb;
		}

		[Register ("android/graphics/drawable/Drawable$Callback", "", "")]
		public interface ICallback : IJavaObject {
		}
	}
}
