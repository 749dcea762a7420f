// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android {

	// The framework's own resource ids.
	public sealed class Resource {

		public sealed class Attribute {
			public const int ProgressBarStyleHorizontal = 16842872;
		}

		public sealed class Id {
			public const int Content = 16908290;
			public const int Tabs = 16908307;
		}
	}
}
