// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Views.Animations {

	[Register ("android/view/animation/TranslateAnimation", DoNotGenerateAcw = true)]
	public class TranslateAnimation : Animation {

		public TranslateAnimation (Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue)
		{
		}
	}
}
