// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : Exception {

		public IllegalStateException (string detailMessage)
			: base (detailMessage)
		{
		}
	}
}
