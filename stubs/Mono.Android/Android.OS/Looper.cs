// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.OS {

	// There is no message loop here: handlers run what they are given at once (or from a timer when delayed),
	// so preparing and looping return straight away.
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object {

		static readonly Looper main = new Looper ();

		Looper ()
		{
		}

		public static Looper MainLooper {
			get { return main; }
		}

		[ThreadStatic]
		static Looper current;

		public static void Prepare ()
		{
			current = new Looper ();
		}

		public static Looper MyLooper ()
		{
			return current;
		}

		public void QuitSafely ()
		{
		}

		public static void Loop ()
		{
		}
	}
}
