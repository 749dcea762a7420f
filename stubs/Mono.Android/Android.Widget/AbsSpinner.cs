// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	// Selecting a position (SetSelection) raises ItemSelected when the selection changes, as a choice on the device does.
	[Register ("android/widget/AbsSpinner", DoNotGenerateAcw = true)]
	public abstract class AbsSpinner : AdapterView<ISpinnerAdapter> {

		ISpinnerAdapter adapter;

		protected AbsSpinner (Context context)
			: base (context)
		{
		}

		protected AbsSpinner (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		protected AbsSpinner (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected AbsSpinner (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public override ISpinnerAdapter Adapter {
			get { return adapter; }
			set {
				adapter = value;
				Select (value != null && value.Count > 0 ? 0 : InvalidPosition);
			}
		}

		public override View SelectedView {
			get { return null; }
		}

		public override void SetSelection (int position)
		{
			Select (position);
		}
	}
}
