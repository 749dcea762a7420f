// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public class WindowManagerLayoutParams : ViewGroup.LayoutParams {

		public WindowManagerLayoutParams ()
			: base (MatchParent, MatchParent)
		{
		}

		public GravityFlags Gravity { get; set; }
	}
}
