// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views.Animations {

	[Register ("android/view/animation/AnimationUtils", DoNotGenerateAcw = true)]
	public class AnimationUtils : Java.Lang.Object {

		// The animation files are not in the build: an animation loaded from one is an empty set, over at once.
		public static Animation LoadAnimation (Context context, int id)
		{
			return new AnimationSet (true);
		}
	}
}
