// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Content.Res {

	// One colour for every state: nothing is pressed or focused here.
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object {

		ColorStateList (int color)
		{
			DefaultColor = color;
		}

		public int DefaultColor { get; private set; }

		public static ColorStateList ValueOf (Android.Graphics.Color color)
		{
			return new ColorStateList (color);
		}
	}
}
