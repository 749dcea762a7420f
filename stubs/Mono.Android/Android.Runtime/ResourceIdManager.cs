// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.Runtime {

	// The resource ids are the ones the Designer file holds; no library ids are merged here, so there is nothing to update.
	public static class ResourceIdManager {

		public static void UpdateIdValues ()
		{
		}
	}
}
