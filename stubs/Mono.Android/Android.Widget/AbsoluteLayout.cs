// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
	public class AbsoluteLayout : Android.Views.ViewGroup {

		public AbsoluteLayout (Context context)
			: base (context)
		{
		}

		public AbsoluteLayout (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
		}

		[Register ("android/widget/AbsoluteLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : Android.Views.ViewGroup.LayoutParams {

			public LayoutParams (int width, int height, int x, int y)
				: base (width, height)
			{
				X = x;
				Y = y;
			}

			public int X { get; set; }

			public int Y { get; set; }
		}
	}
}
