// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	// Nothing is drawn, so scrolling only moves the scroll position, at once.
	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public class HorizontalScrollView : FrameLayout {

		public HorizontalScrollView (Context context)
			: base (context)
		{
		}

		public HorizontalScrollView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		protected HorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public bool FillViewport { get; set; }

		public void SmoothScrollTo (int x, int y)
		{
			int oldX = ScrollX, oldY = ScrollY;
			ScrollX = x;
			ScrollY = y;
			if (x != oldX || y != oldY)
				OnScrollChanged (x, y, oldX, oldY);
		}
	}
}
