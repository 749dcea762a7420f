// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {

	// The stand-in device's touch settings: a touch slop of 8 dp.
	[Register ("android/view/ViewConfiguration", DoNotGenerateAcw = true)]
	public class ViewConfiguration : Java.Lang.Object {

		ViewConfiguration ()
		{
		}

		public static ViewConfiguration Get (Context context)
		{
			return new ViewConfiguration ();
		}

		public int ScaledTouchSlop {
			get { return (int) (8 * Android.Util.DisplayMetrics.DeviceDensity); }
		}
	}
}
