// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections.Generic;

namespace Android.Text {

	public class TextChangedEventArgs : EventArgs {

		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after)
		{
			Text = text;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}

		public IEnumerable<char> Text { get; private set; }

		public int Start { get; private set; }

		public int BeforeCount { get; private set; }

		public int AfterCount { get; private set; }
	}
}
