// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Views.Animations {

	[Register ("android/view/animation/ScaleAnimation", DoNotGenerateAcw = true)]
	public class ScaleAnimation : Animation {

		public ScaleAnimation (float fromX, float toX, float fromY, float toY, float pivotX, float pivotY)
			: this (fromX, toX, fromY, toY, Dimension.Absolute, pivotX, Dimension.Absolute, pivotY)
		{
		}

		public ScaleAnimation (float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
		{
		}
	}
}
