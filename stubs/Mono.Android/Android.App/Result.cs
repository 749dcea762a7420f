// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.App {

	public enum Result {
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}
}
