// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : AbsListView {

		IListAdapter adapter;

		public ListView (Context context)
			: base (context)
		{
		}

		public ListView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public ListView (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected ListView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public override IListAdapter Adapter {
			get { return adapter; }
			// The setter only stores the adapter; Android's ListView also registers a data set
			// observer and lays out the rows.
			set { adapter = value; }
		}

		public int DividerHeight { get; set; }

		public override void SetSelection (int position)
		{
			Select (position);
		}

		public class FixedViewInfo : Java.Lang.Object {

			public FixedViewInfo (ListView outerInstance)
			{
			}

			public View View { get; set; }

			public Java.Lang.Object Data { get; set; }

			public bool IsSelectable { get; set; }
		}
	}
}
