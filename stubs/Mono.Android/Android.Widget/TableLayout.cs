// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/TableLayout", DoNotGenerateAcw = true)]
	public class TableLayout : LinearLayout {

		public TableLayout (Context context)
			: base (context)
		{
			Orientation = Orientation.Vertical;
		}

		public TableLayout (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
			Orientation = Orientation.Vertical;
		}
	}
}
