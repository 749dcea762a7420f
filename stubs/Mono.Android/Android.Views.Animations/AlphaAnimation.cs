// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Views.Animations {

	[Register ("android/view/animation/AlphaAnimation", DoNotGenerateAcw = true)]
	public class AlphaAnimation : Animation {

		public AlphaAnimation (float fromAlpha, float toAlpha)
		{
		}
	}
}
