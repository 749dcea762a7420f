// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: nothing is laid out or scrolled, so scrolling asks do nothing and no scroll is ever reported.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract class AbsListView : AdapterView<IListAdapter> {

		protected AbsListView (Context context)
			: base (context)
		{
		}

		protected AbsListView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		protected AbsListView (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public event EventHandler<ScrollEventArgs> Scroll;

		public override View SelectedView {
			get { return null; }
		}

		public void SetOnScrollListener (IOnScrollListener l)
		{
			onScrollListener = l;
		}

		IOnScrollListener onScrollListener;

		public void SmoothScrollBy (int distance, int duration)
		{
		}

		public void SmoothScrollToPositionFromTop (int position, int offset)
		{
		}

		[Register ("android/widget/AbsListView$OnScrollListener", "", "")]
		public interface IOnScrollListener : IJavaObject {
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
			void OnScrollStateChanged (AbsListView view, ScrollState scrollState);
		}

		public class ScrollEventArgs : EventArgs {

			public ScrollEventArgs (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
			{
				View = view;
				FirstVisibleItem = firstVisibleItem;
				VisibleItemCount = visibleItemCount;
				TotalItemCount = totalItemCount;
			}

			public AbsListView View { get; private set; }
			public int FirstVisibleItem { get; private set; }
			public int VisibleItemCount { get; private set; }
			public int TotalItemCount { get; private set; }
		}
	}
}
