// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Text {

	// The text an edit text holds; its spans are kept as they were set.
	[Register ("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
	public class SpannableStringBuilder : SpannableString, IEditable {

		public SpannableStringBuilder ()
			: base ("")
		{
		}

		public SpannableStringBuilder (string text)
			: base (text)
		{
		}

		public SpannableStringBuilder (ICharSequence text)
			: base (text)
		{
		}
	}
}
