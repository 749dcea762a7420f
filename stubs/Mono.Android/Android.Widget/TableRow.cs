// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/TableRow", DoNotGenerateAcw = true)]
	public class TableRow : LinearLayout {

		public TableRow (Context context)
			: base (context)
		{
		}

		public TableRow (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		[Register ("android/widget/TableRow$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : LinearLayout.LayoutParams {

			public LayoutParams (int w, int h)
				: base (w, h)
			{
			}
		}
	}
}
