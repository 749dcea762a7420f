// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : Android.Views.ViewGroup {

		public RelativeLayout (Context context)
			: base (context)
		{
		}

		public RelativeLayout (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
		}
	}
}
