// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : System.Exception {

		public Exception ()
		{
		}

		public Exception (string detailMessage)
			: base (detailMessage)
		{
		}

		// There is no device log: the trace goes to standard error.
		public void PrintStackTrace ()
		{
			Console.Error.WriteLine (this);
		}
	}
}
