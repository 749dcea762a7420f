// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/GridView", DoNotGenerateAcw = true)]
	public class GridView : AbsListView {

		IListAdapter adapter;

		public GridView (Context context)
			: base (context)
		{
			NumColumns = 1;
		}

		public GridView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
			NumColumns = 1;
		}

		public GridView (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
			NumColumns = 1;
		}

		protected GridView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			NumColumns = 1;
		}

		public override IListAdapter Adapter {
			get { return adapter; }
			set { adapter = value; }
		}

		public virtual int NumColumns { get; set; }

		public override void SetSelection (int position)
		{
			Select (position);
		}
	}
}
