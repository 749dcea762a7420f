// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: no page is fetched or drawn. Loading a URL makes it the current page at once: it goes into the history,
// the client hears the page started, the chrome client hears progress 100, then the client hears the page finished. Going back loads the page before.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit {

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : Android.Widget.AbsoluteLayout {

		readonly List<string> history = new List<string> ();
		readonly WebSettings settings = new WebSettings ();
		WebViewClient client = new WebViewClient ();
		WebChromeClient chromeClient = new WebChromeClient ();

		public WebView (Context context)
			: base (context)
		{
		}

		public WebView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public WebSettings Settings {
			get { return settings; }
		}

		// No page is laid out: it has no height, at scale 1.
		public int ContentHeight {
			get { return 0; }
		}

		public float Scale {
			get { return 1f; }
		}

		// No page is read, so no page gives a title: as on the device for a page without one, the title is the URL.
		public string Title {
			get { return Url; }
		}

		public string Url {
			get { return history.Count == 0 ? null : history [history.Count - 1]; }
		}

		public void SetWebViewClient (WebViewClient client)
		{
			this.client = client ?? new WebViewClient ();
		}

		public void SetWebChromeClient (WebChromeClient client)
		{
			chromeClient = client ?? new WebChromeClient ();
		}

		public virtual void LoadUrl (string url)
		{
			history.Add (url);
			Finish (url);
		}

		public void Reload ()
		{
			if (Url != null)
				Finish (Url);
		}

		public bool CanGoBack ()
		{
			return history.Count > 1;
		}

		public void GoBack ()
		{
			if (!CanGoBack ())
				return;
			history.RemoveAt (history.Count - 1);
			Finish (Url);
		}

		public void ClearCache (bool includeDiskFiles)
		{
		}

		void Finish (string url)
		{
			client.OnPageStarted (this, url, null);
			chromeClient.OnProgressChanged (this, 100);
			client.OnPageFinished (this, url);
		}
	}
}
