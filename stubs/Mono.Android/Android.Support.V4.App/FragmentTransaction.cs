// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Support.V4.App {

	// Gathers the operations; Commit carries them out in order, then brings the fragments to their host's state.
	[Register ("android/support/v4/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public class FragmentTransaction : Java.Lang.Object {

		readonly FragmentManager manager;
		readonly List<Action> ops = new List<Action> ();
		bool committed;

		internal FragmentTransaction (FragmentManager manager)
		{
			this.manager = manager;
		}

		public FragmentTransaction Add (Fragment fragment, string tag)
		{
			return Add (0, fragment, tag);
		}

		public FragmentTransaction Add (int containerViewId, Fragment fragment)
		{
			return Add (containerViewId, fragment, null);
		}

		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag)
		{
			ops.Add (() => manager.Add (fragment, containerViewId, tag));
			return this;
		}

		public FragmentTransaction Replace (int containerViewId, Fragment fragment)
		{
			return Replace (containerViewId, fragment, null);
		}

		public FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag)
		{
			ops.Add (() => manager.Replace (containerViewId, fragment, tag));
			return this;
		}

		public FragmentTransaction Remove (Fragment fragment)
		{
			ops.Add (() => manager.Remove (fragment));
			return this;
		}

		public FragmentTransaction Show (Fragment fragment)
		{
			ops.Add (() => manager.SetHidden (fragment, false));
			return this;
		}

		public FragmentTransaction Hide (Fragment fragment)
		{
			ops.Add (() => manager.SetHidden (fragment, true));
			return this;
		}

		public FragmentTransaction Attach (Fragment fragment)
		{
			ops.Add (() => manager.Attach (fragment));
			return this;
		}

		public FragmentTransaction Detach (Fragment fragment)
		{
			ops.Add (() => manager.Detach (fragment));
			return this;
		}

		public int Commit ()
		{
			if (committed)
				throw new Java.Lang.IllegalStateException ("commit already called");
			committed = true;
			// The operations run here at once, on the calling thread; on Android, Commit only
			// schedules the transaction for the main thread, and it runs later unless
			// ExecutePendingTransactions is called.
			foreach (Action op in ops)
				op ();
			manager.MoveAll ();
			return -1;
		}

		public int CommitAllowingStateLoss ()
		{
			return Commit ();
		}
	}
}
