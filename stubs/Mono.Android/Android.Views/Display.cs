// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	// The stand-in device's screen: 1080 x 1920 pixels at density 3 (480 dpi), portrait.
	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public class Display : Java.Lang.Object {

		internal Display ()
		{
		}

		public int Width {
			get { return DisplayMetrics.DeviceWidthPixels; }
		}

		public int Height {
			get { return DisplayMetrics.DeviceHeightPixels; }
		}

		public void GetMetrics (DisplayMetrics outMetrics)
		{
			outMetrics.SetToDevice ();
		}
	}
}
