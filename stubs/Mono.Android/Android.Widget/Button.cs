// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView {

		public Button (Context context)
			: base (context)
		{
			Clickable = true;
		}

		public Button (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
			Clickable = true;
		}

		public Button (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
			Clickable = true;
		}

		protected Button (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			Clickable = true;
		}
	}
}
