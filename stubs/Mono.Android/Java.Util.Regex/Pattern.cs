// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Java.Util.Regex {

	// Java patterns read as .NET regular expressions, which agree on the patterns the code uses.
	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed class Pattern : Java.Lang.Object {

		readonly System.Text.RegularExpressions.Regex regex;

		Pattern (string regex)
		{
			this.regex = new System.Text.RegularExpressions.Regex (regex);
		}

		public static Pattern Compile (string regex)
		{
			return new Pattern (regex);
		}

		public Matcher Matcher (string input)
		{
			return new Matcher (regex, input);
		}
	}
}
