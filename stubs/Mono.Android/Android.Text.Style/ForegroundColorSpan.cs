// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style {

	[Register ("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
	public class ForegroundColorSpan : Java.Lang.Object {

		public ForegroundColorSpan (Color color)
		{
			ForegroundColor = color;
		}

		public int ForegroundColor { get; private set; }
	}
}
