// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Webkit {

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object {

		public virtual bool ShouldOverrideUrlLoading (WebView view, string url)
		{
			return false;
		}

		public virtual void OnPageStarted (WebView view, string url, Android.Graphics.Bitmap favicon)
		{
		}

		public virtual void OnPageFinished (WebView view, string url)
		{
		}

		public virtual void OnReceivedError (WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
		{
		}
	}
}
