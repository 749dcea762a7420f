// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object {
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract void OnReceive (Context context, Intent intent);
	}
}
