// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: nothing is laid out, so no item view is on screen (FirstVisiblePosition is 0); PerformItemClick and
// SetSelection on a subclass raise the item events as a touch would.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	/// <summary>
	/// Raises ItemSelected at once inside Select, where the device raises it only after a layout
	/// pass takes the new selection.
	/// </summary>
	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup {

		public const int InvalidPosition = -1;
		public const int ItemViewTypeHeaderOrFooter = -2;

		int selectedPosition = InvalidPosition;

		protected AdapterView (Context context)
			: base (context)
		{
		}

		protected AdapterView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		protected AdapterView (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal abstract IAdapter RawAdapter { get; }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		public virtual int Count {
			get { return RawAdapter == null ? 0 : RawAdapter.Count; }
		}

		public int FirstVisiblePosition {
			get { return 0; }
		}

		public int SelectedItemPosition {
			get { return selectedPosition; }
		}

		public Java.Lang.Object SelectedItem {
			get { return selectedPosition < 0 || selectedPosition >= Count ? null : RawAdapter.GetItem (selectedPosition); }
		}

		public virtual bool PerformItemClick (View view, int position, long id)
		{
			var handler = ItemClick;
			if (handler == null)
				return false;
			handler (this, new ItemClickEventArgs (this, view, position, id));
			return true;
		}

		// Records the selection and raises ItemSelected when it changes, as a selecting adapter view does.
		internal void Select (int position)
		{
			if (position == selectedPosition)
				return;
			selectedPosition = position;
			var handler = ItemSelected;
			// The device passes the selected item's view and reports that nothing is selected for
			// an invalid position; this stub passes a null view and raises nothing for a negative
			// one.
			if (handler != null && position >= 0)
				handler (this, new ItemSelectedEventArgs (this, null, position, RawAdapter == null ? 0 : RawAdapter.GetItemId (position)));
		}

		public class ItemClickEventArgs : EventArgs {

			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}

		public class ItemLongClickEventArgs : EventArgs {

			public ItemLongClickEventArgs (bool handled, AdapterView parent, View view, int position, long id)
			{
				Handled = handled;
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public bool Handled { get; set; }
			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}

		public class ItemSelectedEventArgs : EventArgs {

			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; private set; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}
	}
}
