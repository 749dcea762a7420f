// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Android.Views {

	// Stand-in addition: the one window manager of the device, with its one display.
	sealed class WindowManager : Java.Lang.Object, IWindowManager {

		internal static readonly WindowManager Instance = new WindowManager ();

		readonly Display display = new Display ();

		public Display DefaultDisplay {
			get { return display; }
		}
	}
}
