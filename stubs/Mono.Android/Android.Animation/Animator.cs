// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Animation {

	// The code imports Android.Animation without naming a type from it; Animator is the namespace's base type.
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract class Animator : Java.Lang.Object {
	}
}
