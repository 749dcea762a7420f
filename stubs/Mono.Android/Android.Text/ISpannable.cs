// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Text {

	[Register ("android/text/Spannable", "", "")]
	public interface ISpannable : ISpanned {
		void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags);
	}
}
