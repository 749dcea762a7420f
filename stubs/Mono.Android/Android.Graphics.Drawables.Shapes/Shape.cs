// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Graphics.Drawables.Shapes {

	// The code imports Android.Graphics.Drawables.Shapes without naming a type from it; Shape is the namespace's base type.
	[Register ("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
	public abstract class Shape : Java.Lang.Object {
	}
}
