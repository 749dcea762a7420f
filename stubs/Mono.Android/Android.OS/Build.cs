// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.OS {

	// What the stand-in device says of itself.
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public class Build : Java.Lang.Object {

		public static string Brand {
			get { return "stand-in"; }
		}

		public static string Display {
			get { return "stand-in-1"; }
		}

		public static string Fingerprint {
			get { return "stand-in/device/device:4.4/KTU84P/1:user/release-keys"; }
		}

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public class VERSION : Java.Lang.Object {

			public static string Release {
				get { return "4.4"; }
			}

			public static string Sdk {
				get { return "19"; }
			}
		}
	}
}
