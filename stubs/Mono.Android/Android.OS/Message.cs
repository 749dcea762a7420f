// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object {

		public int What { get; set; }

		public int Arg1 { get; set; }

		public int Arg2 { get; set; }

		public Java.Lang.Object Obj { get; set; }

		public static Message Obtain ()
		{
			return new Message ();
		}
	}
}
