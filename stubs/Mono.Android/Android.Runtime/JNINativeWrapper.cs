// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.Runtime {

	public static class JNINativeWrapper {

		// No JVM calls back here; the delegate is handed back as it is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
