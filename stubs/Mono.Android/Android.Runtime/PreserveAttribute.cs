// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.Runtime {

	// Tells the device's linker to keep a member; nothing is linked away here.
	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute {

		public bool AllMembers { get; set; }
	}
}
