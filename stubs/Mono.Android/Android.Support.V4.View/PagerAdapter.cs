// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.View {

	[Register ("android/support/v4/view/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract class PagerAdapter : Java.Lang.Object {

		public const int PositionUnchanged = -1;
		public const int PositionNone = -2;

		readonly DataSetObservable observable = new DataSetObservable ();

		protected PagerAdapter ()
		{
		}

		protected PagerAdapter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract int Count { get; }

		public abstract bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object);

		public virtual void StartUpdate (ViewGroup container)
		{
			StartUpdate ((Android.Views.View) container);
		}

		public virtual void StartUpdate (Android.Views.View container)
		{
		}

		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			return InstantiateItem ((Android.Views.View) container, position);
		}

		public virtual Java.Lang.Object InstantiateItem (Android.Views.View container, int position)
		{
			// This stub throws the .NET NotSupportedException; Android throws
			// java.lang.UnsupportedOperationException with this message, which Xamarin shows as
			// Java.Lang.UnsupportedOperationException.
			throw new NotSupportedException ("Required method instantiateItem was not overridden");
		}

		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			DestroyItem ((Android.Views.View) container, position, @object);
		}

		public virtual void DestroyItem (Android.Views.View container, int position, Java.Lang.Object @object)
		{
			// As with InstantiateItem, the .NET NotSupportedException stands here where Android
			// throws java.lang.UnsupportedOperationException.
			throw new NotSupportedException ("Required method destroyItem was not overridden");
		}

		public virtual void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			SetPrimaryItem ((Android.Views.View) container, position, @object);
		}

		public virtual void SetPrimaryItem (Android.Views.View container, int position, Java.Lang.Object @object)
		{
		}

		public virtual void FinishUpdate (ViewGroup container)
		{
			FinishUpdate ((Android.Views.View) container);
		}

		public virtual void FinishUpdate (Android.Views.View container)
		{
		}

		public virtual int GetItemPosition (Java.Lang.Object @object)
		{
			return PositionUnchanged;
		}

		public virtual Java.Lang.ICharSequence GetPageTitleFormatted (int position)
		{
			return null;
		}

		public string GetPageTitle (int position)
		{
			var title = GetPageTitleFormatted (position);
			return title == null ? null : title.ToString ();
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
