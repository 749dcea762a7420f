// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods {

	// No soft keyboard is shown here, so there is none to hide.
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed class InputMethodManager : Java.Lang.Object {

		internal static readonly InputMethodManager Instance = new InputMethodManager ();

		InputMethodManager ()
		{
		}

		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags)
		{
			return false;
		}
	}
}
