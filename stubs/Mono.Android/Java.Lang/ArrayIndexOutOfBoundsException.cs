// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/ArrayIndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class ArrayIndexOutOfBoundsException : Exception {

		public ArrayIndexOutOfBoundsException (int index)
			: base ("length=?; index=" + index)
		{
		}
	}
}
