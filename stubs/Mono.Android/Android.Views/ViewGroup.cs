// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View {
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		protected virtual void OnLayout (bool changed, int l, int t, int r, int b)
		{
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object {
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams {
			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}
	}
}
