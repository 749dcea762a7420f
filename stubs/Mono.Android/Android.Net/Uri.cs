// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object {
	}
}
