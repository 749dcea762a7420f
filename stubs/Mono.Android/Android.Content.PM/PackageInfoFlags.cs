// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.Content.PM {

	[Flags]
	public enum PackageInfoFlags {
		Activities = 1,
		UninstalledPackages = 8192,
	}
}
