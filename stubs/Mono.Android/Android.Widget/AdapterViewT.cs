// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	public abstract class AdapterView<T> : AdapterView where T : class, IAdapter {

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

		public abstract T Adapter { get; set; }

		public abstract View SelectedView { get; }

		public abstract void SetSelection (int position);

		internal override IAdapter RawAdapter {
			get { return Adapter; }
		}
	}
}
