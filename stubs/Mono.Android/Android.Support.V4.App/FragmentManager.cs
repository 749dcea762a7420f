// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: a transaction is carried out when it is committed (there is no message loop to wait for); each fragment
// then goes to the state of the host (see Fragment). A container is looked up by id in the activity, or in the parent
// fragment's view, and made there when it is not yet there (there are no layout files).
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object {

		readonly FragmentActivity activity;
		readonly Fragment parent;
		readonly List<Fragment> added = new List<Fragment> ();
		int state;

		internal FragmentManager (FragmentActivity activity)
		{
			this.activity = activity;
		}

		internal FragmentManager (Fragment parent)
		{
			this.parent = parent;
		}

		FragmentActivity Activity {
			get { return parent != null ? parent.Activity : activity; }
		}

		public FragmentTransaction BeginTransaction ()
		{
			return new FragmentTransaction (this);
		}

		public IList<Fragment> Fragments {
			get { return added.ToArray (); }
		}

		public Fragment FindFragmentByTag (string tag)
		{
			for (int i = added.Count - 1; i >= 0; i--)
				if (tag != null && added [i].Tag == tag)
					return added [i];
			return null;
		}

		internal void Add (Fragment fragment, int containerViewId, string tag)
		{
			if (fragment.FragmentManager != null && fragment.FragmentManager != this)
				throw new Java.Lang.IllegalStateException ("Fragment already added: " + fragment);
			if (added.Contains (fragment))
				throw new Java.Lang.IllegalStateException ("Fragment already added: " + fragment);
			fragment.Id = containerViewId;
			if (tag != null)
				fragment.Tag = tag;
			fragment.FragmentManager = this;
			fragment.IsAdded = true;
			fragment.Detached = false;
			added.Add (fragment);
		}

		internal void Remove (Fragment fragment)
		{
			if (!added.Remove (fragment))
				return;
			MoveTo (fragment, Fragment.Initializing);
			fragment.IsAdded = false;
			fragment.FragmentManager = null;
		}

		internal void Replace (int containerViewId, Fragment fragment, string tag)
		{
			foreach (Fragment old in new List<Fragment> (added))
				if (old.Id == containerViewId && old != fragment)
					Remove (old);
			if (!added.Contains (fragment))
				Add (fragment, containerViewId, tag);
		}

		internal void SetHidden (Fragment fragment, bool hidden)
		{
			if (fragment.IsHidden == hidden)
				return;
			fragment.IsHidden = hidden;
			if (fragment.View != null)
				fragment.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
			fragment.OnHiddenChanged (hidden);
		}

		internal void Detach (Fragment fragment)
		{
			if (fragment.Detached)
				return;
			fragment.Detached = true;
			fragment.IsAdded = false;
			MoveTo (fragment, Fragment.Created);
		}

		internal void Attach (Fragment fragment)
		{
			fragment.Detached = false;
			fragment.IsAdded = added.Contains (fragment);
		}

		// Brings every fragment to the state its host has now reached.
		internal void DispatchState (int hostState)
		{
			state = hostState;
			MoveAll ();
		}

		internal void MoveAll ()
		{
			foreach (Fragment fragment in new List<Fragment> (added))
				if (added.Contains (fragment))
					MoveTo (fragment, fragment.Detached ? Math.Min (state, Fragment.Created) : state);
		}

		void MoveTo (Fragment f, int target)
		{
			while (f.State < target) {
				switch (f.State) {
				case Fragment.Initializing:
					f.Activity = Activity;
					f.PerformCreate ();
					break;
				case Fragment.Created:
					f.PerformCreateView (Container (f.Id));
					break;
				case Fragment.ActivityCreated:
					f.PerformStart ();
					break;
				case Fragment.Started:
					f.PerformResume ();
					break;
				}
				f.State++;
				f.DispatchChildState ();
			}
			while (f.State > target) {
				f.State--;
				f.DispatchChildState ();
				switch (f.State) {
				case Fragment.Started:
					f.PerformPause ();
					break;
				case Fragment.ActivityCreated:
					f.PerformStop ();
					break;
				case Fragment.Created:
					f.PerformDestroyView ();
					break;
				case Fragment.Initializing:
					f.PerformDestroy ();
					f.Activity = null;
					break;
				}
			}
		}

		ViewGroup Container (int containerViewId)
		{
			if (containerViewId == 0)
				return null;
			if (parent != null)
				return parent.View == null ? null : parent.View.FindViewById<ViewGroup> (containerViewId);
			return activity.FindViewById<ViewGroup> (containerViewId);
		}
	}
}
