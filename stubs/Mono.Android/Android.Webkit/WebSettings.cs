// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Webkit {

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public class WebSettings : Java.Lang.Object {

		internal WebSettings ()
		{
			CacheMode = CacheModes.Default;
		}

		public bool JavaScriptEnabled { get; set; }

		public CacheModes CacheMode { get; set; }
	}
}
