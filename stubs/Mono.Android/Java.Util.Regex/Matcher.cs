// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Java.Util.Regex {

	[Register ("java/util/regex/Matcher", DoNotGenerateAcw = true)]
	public sealed class Matcher : Java.Lang.Object {

		System.Text.RegularExpressions.Match next;

		internal Matcher (System.Text.RegularExpressions.Regex regex, string input)
		{
			next = regex.Match (input ?? "");
		}

		// Finds the next match, as Java's find() does.
		public bool Find ()
		{
			if (next == null || !next.Success)
				return false;
			next = next.NextMatch ();
			return true;
		}
	}
}
