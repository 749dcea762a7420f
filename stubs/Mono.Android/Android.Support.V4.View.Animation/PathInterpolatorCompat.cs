// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Support.V4.View.Animation {

	// The code imports Android.Support.V4.View.Animation without naming a type from it; PathInterpolatorCompat is its main type.
	[Register ("android/support/v4/view/animation/PathInterpolatorCompat", DoNotGenerateAcw = true)]
	public sealed class PathInterpolatorCompat : Java.Lang.Object {

		PathInterpolatorCompat ()
		{
		}
	}
}
