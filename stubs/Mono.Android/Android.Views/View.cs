// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("android/view/View$OnClickListener", "", "")]
		public interface IOnClickListener : IJavaObject {
		}
	}
}
