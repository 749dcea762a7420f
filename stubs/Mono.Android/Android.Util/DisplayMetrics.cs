// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Util {

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object {

		// The stand-in device's screen: 1080 x 1920 pixels at density 3 (480 dpi).
		internal const int DeviceWidthPixels = 1080;
		internal const int DeviceHeightPixels = 1920;
		internal const float DeviceDensity = 3f;

		public DisplayMetrics ()
		{
		}

		public float Density { get; set; }

		public int HeightPixels { get; set; }

		public float ScaledDensity { get; set; }

		public int WidthPixels { get; set; }

		internal DisplayMetrics SetToDevice ()
		{
			WidthPixels = DeviceWidthPixels;
			HeightPixels = DeviceHeightPixels;
			Density = DeviceDensity;
			ScaledDensity = DeviceDensity;
			return this;
		}
	}
}
