// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter {

		readonly DataSetObservable observable = new DataSetObservable ();

		protected BaseAdapter ()
		{
		}

		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem (int position);

		public abstract long GetItemId (int position);

		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public virtual bool HasStableIds {
			get { return false; }
		}

		public virtual bool IsEmpty {
			get { return Count == 0; }
		}

		public virtual int ViewTypeCount {
			get { return 1; }
		}

		public virtual int GetItemViewType (int position)
		{
			return 0;
		}

		public virtual bool AreAllItemsEnabled ()
		{
			return true;
		}

		public virtual bool IsEnabled (int position)
		{
			return true;
		}

		public virtual View GetDropDownView (int position, View convertView, ViewGroup parent)
		{
			return GetView (position, convertView, parent);
		}

		public virtual void NotifyDataSetChanged ()
		{
			observable.NotifyChanged ();
		}

		public virtual void RegisterDataSetObserver (DataSetObserver observer)
		{
			observable.RegisterObserver (observer);
		}

		public virtual void UnregisterDataSetObserver (DataSetObserver observer)
		{
			observable.UnregisterObserver (observer);
		}
	}
}
