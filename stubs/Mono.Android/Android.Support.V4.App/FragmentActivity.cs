// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Support.V4.App {

	// Hosts fragments: as the activity goes through its lifecycle, so do the fragments added to its manager.
	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity {

		FragmentManager supportFragmentManager;

		public FragmentActivity ()
		{
		}

		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public FragmentManager SupportFragmentManager {
			get {
				if (supportFragmentManager == null) {
					supportFragmentManager = new FragmentManager (this);
					supportFragmentManager.DispatchState (FragmentState (State));
				}
				return supportFragmentManager;
			}
		}

		internal override void DispatchState (int state)
		{
			if (supportFragmentManager != null)
				supportFragmentManager.DispatchState (FragmentState (state));
		}

		// A created activity has its fragments' views made; started and resumed go alike.
		static int FragmentState (int activityState)
		{
			switch (activityState) {
			case Created:
				return Fragment.ActivityCreated;
			case Started:
				return Fragment.Started;
			case Resumed:
				return Fragment.Resumed;
			default:
				return Fragment.Initializing;
			}
		}
	}
}
