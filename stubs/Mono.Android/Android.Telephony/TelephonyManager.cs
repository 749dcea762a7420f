// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Telephony {

	// The code imports Android.Telephony without naming a type from it; TelephonyManager is the namespace's main type.
	[Register ("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
	public class TelephonyManager : Java.Lang.Object {

		TelephonyManager ()
		{
		}
	}
}
