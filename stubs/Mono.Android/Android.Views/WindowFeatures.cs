// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.Views {

	public enum WindowFeatures {
		NoTitle = 1,
		CustomTitle = 7,
	}
}
