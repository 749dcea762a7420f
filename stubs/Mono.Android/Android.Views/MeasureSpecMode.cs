// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.Views {

	public enum MeasureSpecMode {
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}
}
