// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/SpinnerAdapter", "", "")]
	public interface ISpinnerAdapter : IAdapter {
		View GetDropDownView (int position, View convertView, ViewGroup parent);
	}
}
