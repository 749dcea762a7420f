// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Text {

	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public class TextPaint : Paint {
	}
}
