// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.OS {

	// Values that a Bundle or an Intent can carry; nothing is written out here, so it has no members.
	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject {
	}
}
