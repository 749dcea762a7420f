// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.Content {

	// Kept on the intent; the stand-in starts every activity the same way whatever the flags.
	[Flags]
	public enum ActivityFlags {
		SingleTop = 536870912,
		NewTask = 268435456,
		ClearTop = 67108864,
	}
}
