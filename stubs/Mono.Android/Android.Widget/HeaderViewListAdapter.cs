// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Positions run over the header views, then the wrapped adapter's items, then the footer views.
// Stand-in addition: GetDropDownView, mapped the same way, so that a subclass can serve as a spinner adapter too.
using System;
using System.Collections.Generic;
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/HeaderViewListAdapter", DoNotGenerateAcw = true)]
	public class HeaderViewListAdapter : Java.Lang.Object, IWrapperListAdapter, IFilterable {

		readonly IList<ListView.FixedViewInfo> headers;
		readonly IList<ListView.FixedViewInfo> footers;
		readonly IListAdapter adapter;

		public HeaderViewListAdapter (IList<ListView.FixedViewInfo> headerViewInfos, IList<ListView.FixedViewInfo> footerViewInfos, IListAdapter adapter)
		{
			headers = headerViewInfos ?? new List<ListView.FixedViewInfo> ();
			footers = footerViewInfos ?? new List<ListView.FixedViewInfo> ();
			this.adapter = adapter;
		}

		public IListAdapter WrappedAdapter {
			get { return adapter; }
		}

		public int HeadersCount {
			get { return headers.Count; }
		}

		public int FootersCount {
			get { return footers.Count; }
		}

		int AdapterCount {
			get { return adapter == null ? 0 : adapter.Count; }
		}

		public virtual int Count {
			get { return HeadersCount + AdapterCount + FootersCount; }
		}

		public virtual bool IsEmpty {
			get { return adapter == null || adapter.IsEmpty; }
		}

		public virtual bool HasStableIds {
			get { return adapter != null && adapter.HasStableIds; }
		}

		public virtual int ViewTypeCount {
			get { return adapter == null ? 1 : adapter.ViewTypeCount; }
		}

		public virtual Filter Filter {
			get { return adapter is IFilterable ? ((IFilterable) adapter).Filter : null; }
		}

		// The position in the wrapped adapter, or -1 for a header or a footer.
		int Wrapped (int position)
		{
			int adjusted = position - HeadersCount;
			return adjusted >= 0 && adjusted < AdapterCount ? adjusted : -1;
		}

		ListView.FixedViewInfo Fixed (int position)
		{
			if (position < HeadersCount)
				return headers [position];
			return footers [position - HeadersCount - AdapterCount];
		}

		/// <summary>
		/// Unlike the device's HeaderViewListAdapter, which works out at construction whether every
		/// header and footer view is selectable and returns true whenever the wrapped adapter is
		/// null, this stub checks both lists on each call and, with a null adapter, returns false
		/// if any header or footer is not selectable.
		/// </summary>
		public virtual bool AreAllItemsEnabled ()
		{
			foreach (var info in headers)
				if (!info.IsSelectable)
					return false;
			foreach (var info in footers)
				if (!info.IsSelectable)
					return false;
			return adapter == null || adapter.AreAllItemsEnabled ();
		}

		public virtual bool IsEnabled (int position)
		{
			int wrapped = Wrapped (position);
			return wrapped >= 0 ? adapter.IsEnabled (wrapped) : Fixed (position).IsSelectable;
		}

		public virtual Java.Lang.Object GetItem (int position)
		{
			int wrapped = Wrapped (position);
			return wrapped >= 0 ? adapter.GetItem (wrapped) : Fixed (position).Data;
		}

		public virtual long GetItemId (int position)
		{
			int wrapped = Wrapped (position);
			return wrapped >= 0 ? adapter.GetItemId (wrapped) : -1;
		}

		public virtual int GetItemViewType (int position)
		{
			int wrapped = Wrapped (position);
			return wrapped >= 0 ? adapter.GetItemViewType (wrapped) : AdapterView.ItemViewTypeHeaderOrFooter;
		}

		public virtual View GetView (int position, View convertView, ViewGroup parent)
		{
			int wrapped = Wrapped (position);
			return wrapped >= 0 ? adapter.GetView (wrapped, convertView, parent) : Fixed (position).View;
		}

		public virtual View GetDropDownView (int position, View convertView, ViewGroup parent)
		{
			int wrapped = Wrapped (position);
			if (wrapped < 0)
				return Fixed (position).View;
			var spinnerAdapter = adapter as ISpinnerAdapter;
			return spinnerAdapter != null ? spinnerAdapter.GetDropDownView (wrapped, convertView, parent) : adapter.GetView (wrapped, convertView, parent);
		}

		public virtual void RegisterDataSetObserver (DataSetObserver observer)
		{
			if (adapter != null)
				adapter.RegisterDataSetObserver (observer);
		}

		public virtual void UnregisterDataSetObserver (DataSetObserver observer)
		{
			if (adapter != null)
				adapter.UnregisterDataSetObserver (observer);
		}
	}
}
