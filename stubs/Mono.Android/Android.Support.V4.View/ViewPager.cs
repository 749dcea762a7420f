// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: the pager keeps the pages around the current one instantiated (one on each side) through
// its adapter, as the device does when it lays them out; nothing scrolls, so changing the current item selects the page at once
// (PageSelected and the listener's OnPageSelected) without scroll reports.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View {

	[Register ("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
	public class ViewPager : ViewGroup {

		public const int ScrollStateIdle = 0;
		public const int ScrollStateDragging = 1;
		public const int ScrollStateSettling = 2;

		// The pages kept on each side of the current one.
		const int OffscreenPages = 1;

		readonly SortedDictionary<int, Java.Lang.Object> items = new SortedDictionary<int, Java.Lang.Object> ();
		readonly Observer observer;
		PagerAdapter adapter;
		IOnPageChangeListener onPageChangeListener;
		int currentItem;

		public ViewPager (Context context)
			: base (context)
		{
			observer = new Observer (this);
		}

		public ViewPager (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
			observer = new Observer (this);
		}

		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			observer = new Observer (this);
		}

		public event EventHandler<PageSelectedEventArgs> PageSelected;

		public event EventHandler<PageScrolledEventArgs> PageScrolled;

		public PagerAdapter Adapter {
			get { return adapter; }
			set {
				if (adapter != null) {
					adapter.UnregisterDataSetObserver (observer);
					adapter.StartUpdate (this);
					foreach (var item in items)
						adapter.DestroyItem (this, item.Key, item.Value);
					adapter.FinishUpdate (this);
					items.Clear ();
					currentItem = 0;
				}
				adapter = value;
				if (adapter != null) {
					adapter.RegisterDataSetObserver (observer);
					Populate ();
				}
			}
		}

		public int CurrentItem {
			get { return currentItem; }
			set { SetCurrentItem (value, true); }
		}

		public void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count <= 0)
				return;
			// smoothScroll is ignored in this stub; on Android, true animates the scroll to the
			// new page.
			item = Math.Max (0, Math.Min (item, adapter.Count - 1));
			if (item == currentItem && items.Count > 0)
				return;
			currentItem = item;
			Populate ();
			var handler = PageSelected;
			if (handler != null)
				handler (this, new PageSelectedEventArgs (item));
			if (onPageChangeListener != null)
				onPageChangeListener.OnPageSelected (item);
		}

		public void SetOnPageChangeListener (IOnPageChangeListener listener)
		{
			onPageChangeListener = listener;
		}

		void Populate ()
		{
			if (adapter == null)
				return;
			int count = adapter.Count;
			if (count <= 0)
				return;
			currentItem = Math.Min (currentItem, count - 1);
			int first = Math.Max (0, currentItem - OffscreenPages);
			int last = (int) Math.Min ((long) count - 1, (long) currentItem + OffscreenPages);
			adapter.StartUpdate (this);
			foreach (var item in new List<KeyValuePair<int, Java.Lang.Object>> (items)) {
				if (item.Key < first || item.Key > last) {
					items.Remove (item.Key);
					adapter.DestroyItem (this, item.Key, item.Value);
				}
			}
			for (int position = first; position <= last; position++)
				if (!items.ContainsKey (position))
					items [position] = adapter.InstantiateItem (this, position);
			adapter.SetPrimaryItem (this, currentItem, items [currentItem]);
			adapter.FinishUpdate (this);
		}

		// As on the device: a page whose position is now none is destroyed, and the pages are made again as needed.
		void DataSetChanged ()
		{
			bool started = false;
			foreach (var item in new List<KeyValuePair<int, Java.Lang.Object>> (items)) {
				int position = adapter.GetItemPosition (item.Value);
				if (position == PagerAdapter.PositionUnchanged)
					continue;
				items.Remove (item.Key);
				if (position == PagerAdapter.PositionNone || position >= adapter.Count) {
					if (!started) {
						adapter.StartUpdate (this);
						started = true;
					}
					adapter.DestroyItem (this, item.Key, item.Value);
				} else {
					// The page moves to its new index, but currentItem stays at its old one,
					// unlike Android, where the current item follows its page to the new position.
					items [position] = item.Value;
				}
			}
			if (started)
				adapter.FinishUpdate (this);
			Populate ();
		}

		/// <summary>
		/// Empty in this stub, so no page view is measured or placed; Android lays the pages out
		/// side by side at their scroll offsets.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
		}

		sealed class Observer : DataSetObserver {

			readonly ViewPager pager;

			public Observer (ViewPager pager)
			{
				this.pager = pager;
			}

			public override void OnChanged ()
			{
				pager.DataSetChanged ();
			}
		}

		[Register ("android/support/v4/view/ViewPager$OnPageChangeListener", "", "")]
		public interface IOnPageChangeListener : IJavaObject {
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}

		public class PageSelectedEventArgs : EventArgs {

			public PageSelectedEventArgs (int position)
			{
				Position = position;
			}

			public int Position { get; private set; }
		}

		public class PageScrolledEventArgs : EventArgs {

			public PageScrolledEventArgs (int position, float positionOffset, int positionOffsetPixels)
			{
				Position = position;
				PositionOffset = positionOffset;
				PositionOffsetPixels = positionOffsetPixels;
			}

			public int Position { get; private set; }
			public float PositionOffset { get; private set; }
			public int PositionOffsetPixels { get; private set; }
		}
	}
}
