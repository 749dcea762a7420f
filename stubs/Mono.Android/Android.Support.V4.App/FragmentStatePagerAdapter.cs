// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// As on the device: a page's fragment is added to the pager when the page is made and removed when it goes away; the gathered
// changes are committed in FinishUpdate. (Nothing is saved to restore a removed page from: it is made again with GetItem.)
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter {

		readonly FragmentManager fragmentManager;
		readonly List<Fragment> fragments = new List<Fragment> ();
		FragmentTransaction curTransaction;
		Fragment currentPrimaryItem;

		protected FragmentStatePagerAdapter (FragmentManager fm)
		{
			fragmentManager = fm;
		}

		public abstract Fragment GetItem (int position);

		public override void StartUpdate (ViewGroup container)
		{
		}

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			if (position < fragments.Count && fragments [position] != null)
				return fragments [position];
			if (curTransaction == null)
				curTransaction = fragmentManager.BeginTransaction ();
			Fragment fragment = GetItem (position);
			while (fragments.Count <= position)
				fragments.Add (null);
			fragment.SetMenuVisibility (false);
			fragment.SetUserVisibleHint (false);
			fragments [position] = fragment;
			curTransaction.Add (container.Id, fragment);
			return fragment;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			if (curTransaction == null)
				curTransaction = fragmentManager.BeginTransaction ();
			if (position < fragments.Count)
				fragments [position] = null;
			curTransaction.Remove ((Fragment) @object);
		}

		public override void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			var fragment = (Fragment) @object;
			if (fragment == currentPrimaryItem)
				return;
			if (currentPrimaryItem != null) {
				currentPrimaryItem.SetMenuVisibility (false);
				currentPrimaryItem.SetUserVisibleHint (false);
			}
			if (fragment != null) {
				fragment.SetMenuVisibility (true);
				fragment.SetUserVisibleHint (true);
			}
			currentPrimaryItem = fragment;
		}

		public override void FinishUpdate (ViewGroup container)
		{
			if (curTransaction != null) {
				curTransaction.CommitAllowingStateLoss ();
				curTransaction = null;
			}
		}

		public override bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object)
		{
			return ((Fragment) @object).View == view;
		}
	}
}
