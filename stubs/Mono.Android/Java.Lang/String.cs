// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence {

		public String (string value)
		{
			this.value = value ?? "";
		}

		string Text {
			get { return (string) value; }
		}

		public char CharAt (int index)
		{
			return Text [index];
		}

		public int Length ()
		{
			return Text.Length;
		}

		public ICharSequence SubSequenceFormatted (int start, int end)
		{
			return new String (Text.Substring (start, end - start));
		}

		public override string ToString ()
		{
			return Text;
		}

		public IEnumerator<char> GetEnumerator ()
		{
			return Text.GetEnumerator ();
		}

		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}
	}
}
