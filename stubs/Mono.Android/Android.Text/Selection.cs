// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Text {

	// No caret is shown here: setting the selection checks the place and leaves no mark.
	[Register ("android/text/Selection", DoNotGenerateAcw = true)]
	public class Selection : Java.Lang.Object {

		public static void SetSelection (ISpannable text, int index)
		{
			if (index < 0 || index > text.Length ())
				throw new IndexOutOfRangeException ("setSpan (" + index + " ... " + index + ") ends beyond length " + text.Length ());
		}
	}
}
