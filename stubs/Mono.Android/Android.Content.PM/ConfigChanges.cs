// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.Content.PM {

	[Flags]
	public enum ConfigChanges {
		Locale = 4,
		KeyboardHidden = 32,
		Orientation = 128,
		ScreenSize = 1024,
	}
}
