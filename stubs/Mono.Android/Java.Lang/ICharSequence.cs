// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/CharSequence", "", "")]
	public interface ICharSequence : IJavaObject, IEnumerable<char> {
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}
}
