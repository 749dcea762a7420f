// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// As on the device: a page's fragment is added to the pager under the tag "android:switcher:<pager id>:<item id>", detached
// when the page goes away and attached again when it comes back; the gathered changes are committed in FinishUpdate.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter {

		readonly FragmentManager fragmentManager;
		FragmentTransaction curTransaction;
		Fragment currentPrimaryItem;

		protected FragmentPagerAdapter (FragmentManager fm)
		{
			fragmentManager = fm;
		}

		public abstract Fragment GetItem (int position);

		public virtual long GetItemId (int position)
		{
			return position;
		}

		public override void StartUpdate (ViewGroup container)
		{
		}

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			if (curTransaction == null)
				curTransaction = fragmentManager.BeginTransaction ();
			string name = "android:switcher:" + container.Id + ":" + GetItemId (position);
			Fragment fragment = fragmentManager.FindFragmentByTag (name);
			if (fragment != null) {
				curTransaction.Attach (fragment);
			} else {
				fragment = GetItem (position);
				curTransaction.Add (container.Id, fragment, name);
			}
			if (fragment != currentPrimaryItem) {
				fragment.SetMenuVisibility (false);
				fragment.SetUserVisibleHint (false);
			}
			return fragment;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			if (curTransaction == null)
				curTransaction = fragmentManager.BeginTransaction ();
			curTransaction.Detach ((Fragment) @object);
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
