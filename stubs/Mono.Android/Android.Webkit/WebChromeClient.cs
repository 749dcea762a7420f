// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Webkit {

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public class WebChromeClient : Java.Lang.Object {

		public virtual void OnProgressChanged (WebView view, int newProgress)
		{
		}
	}
}
