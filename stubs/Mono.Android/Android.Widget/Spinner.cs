// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public class Spinner : AbsSpinner {

		public Spinner (Context context)
			: base (context)
		{
		}

		public Spinner (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public Spinner (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
