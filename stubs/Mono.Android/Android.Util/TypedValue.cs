// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Util {

	[Register ("android/util/TypedValue", DoNotGenerateAcw = true)]
	public class TypedValue : Java.Lang.Object {

		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Dip:
				return value * metrics.Density;
			case ComplexUnitType.Sp:
				return value * metrics.ScaledDensity;
			default:
				return value;
			}
		}
	}
}
