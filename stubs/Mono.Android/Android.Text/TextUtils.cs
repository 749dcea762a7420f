// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Text {

	[Register ("android/text/TextUtils", DoNotGenerateAcw = true)]
	public class TextUtils : Java.Lang.Object {

		public static bool Equals (string a, string b)
		{
			return a == b;
		}
	}
}
