// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.OS {

	// The stand-in device's shared storage is a folder in this machine's temporary folder.
	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public class Environment : Java.Lang.Object {

		public static Java.IO.File ExternalStorageDirectory {
			get { return new Java.IO.File (System.IO.Path.Combine (System.IO.Path.GetTempPath (), "stand-in-device", "sdcard")); }
		}
	}
}
