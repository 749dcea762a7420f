// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Android.Text {

	// Text with the spans set on it, kept as they were set; nothing is drawn with them.
	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public class SpannableString : Java.Lang.Object, ISpannable {

		readonly string text;
		readonly List<Span> spans = new List<Span> ();

		public SpannableString (string source)
		{
			text = source ?? "";
		}

		public SpannableString (ICharSequence source)
			: this (source == null ? null : source.ToString ())
		{
		}

		internal virtual string Text {
			get { return text; }
		}

		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			if (start < 0 || end < start || end > Length ())
				throw new IndexOutOfRangeException ("setSpan (" + start + " ... " + end + ") ends beyond length " + Length ());
			spans.Add (new Span { What = what, Start = start, End = end, Flags = flags });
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
			return new SpannableString (Text.Substring (start, end - start));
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

		struct Span {
			public Java.Lang.Object What;
			public int Start;
			public int End;
			public SpanTypes Flags;
		}
	}
}
