// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Content.PM {

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : Java.Lang.Object {

		public string PackageName { get; set; }

		public string VersionName { get; set; }
	}
}
