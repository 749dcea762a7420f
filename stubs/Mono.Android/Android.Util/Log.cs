// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Diagnostics;
using Android.Runtime;

namespace Android.Util {

	// The device log goes to the .NET trace listeners (none by default), not to the screen.
	[Register ("android/util/Log", DoNotGenerateAcw = true)]
	public sealed class Log : Java.Lang.Object {

		public static int Debug (string tag, string msg)
		{
			return Write ("D", tag, msg);
		}

		public static int Info (string tag, string msg)
		{
			return Write ("I", tag, msg);
		}

		static int Write (string level, string tag, string msg)
		{
			string line = level + "/" + tag + ": " + msg;
			Trace.WriteLine (line);
			return line.Length;
		}
	}
}
