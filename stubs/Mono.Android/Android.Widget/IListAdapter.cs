// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Widget {

	[Register ("android/widget/ListAdapter", "", "")]
	public interface IListAdapter : IAdapter {
		bool AreAllItemsEnabled ();
		bool IsEnabled (int position);
	}
}
