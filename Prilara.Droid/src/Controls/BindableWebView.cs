/*
 * Wraps an Android WebView so page loads, link clicks, titles and scrolling can be bound from a
 * view model. Setting configures JavaScript, caching, a child progress bar and two private
 * clients. The clients call back into the view: the page client raises TitleChanged after each
 * load, shows a reload overlay on errors, and routes clicked links either to Url or to NavUrl. The
 * chrome client drives the progress bar, and OnScrollChanged reports offsets and heights. The two
 * target bindings subscribe to NavUrlChanged and TitleChanged in their constructors, forward
 * values with FireValueChanged, and unsubscribe in Dispose.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Java.Lang;
using System;
using System.Threading;
using Prilara.Droid.Helper;

namespace Prilara.Droid.Controls
{
    /// <summary>
    /// Web view with JavaScript enabled and a thin progress bar. It has an error screen with a
    /// reload button and raises events for page title, navigation links and scrolling.
    /// </summary>
    public class BindableWebView : WebView
    {
        /// <summary>
        /// Created in Setting and driven by XWebChromeClient, which hides it at 100 and shows it
        /// again below 100.
        /// </summary>
        public ProgressBar progressBar;

        /// <summary>
        /// Backing delegate for ScrollChanged. It is swapped only through the compare-exchange
        /// loops in the event accessors.
        /// </summary>
        private EventHandler<ScrollChangedEventArgs> _scrollChanged;

        /// <summary>
        /// Created lazily on the first scroll that has a subscriber.
        /// </summary>
        private ScrollChangedEventArgs scrollChangedEventArgs;
        
        private EventHandler _titleChanged;
        /// <summary>
        /// Last URL the Url setter passed to LoadUrl. It starts null, so the first non-empty URL
        /// always loads.
        /// </summary>
        private string oldUrl;
        /// <summary>
        /// Holds the last assigned value even when it is null or empty, although OnUrlChanged
        /// ignores those.
        /// </summary>
        private string _url;
        private string navurl;

        private EventHandler _navurlChanged;

        private bool selfLoad = false;


        /// <summary>
        /// Both constructors run Setting, so views built from code and views inflated from layout
        /// get the same configuration.
        /// </summary>
        public BindableWebView(Context context)
            : base(context)
        {
            Setting();
        }

        public BindableWebView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {

            Setting();
        }

        private void Setting()
        {

            Settings.JavaScriptEnabled = true;
            Settings.CacheMode = CacheModes.Default;

            this.HorizontalScrollBarEnabled = false;

            // The horizontal style gives a determinate bar whose Progress takes the 0 to 100
            // values reported by the chrome client.
            progressBar = new ProgressBar(this.Context, null, Android.Resource.Attribute.ProgressBarStyleHorizontal);
            // AbsoluteLayout parameters pin the 3 dp bar at the top-left, across the full width.
            progressBar.LayoutParameters = new AbsoluteLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, Helper.Helper.dp2px(3), 0, 0);
            progressBar.ProgressDrawable = this.Resources.GetDrawable(Resource.Drawable.webview_progress);

            this.AddView(progressBar);

            // Each view gets its own client instances, so the error overlay state in
            // XWebViewClient belongs to this view alone.
            this.SetWebViewClient(new XWebViewClient());
            this.SetWebChromeClient(new XWebChromeClient());
        }

        /// <summary>
        /// Passing true to ClearCache also drops disk-cached files, so the reload fetches the page
        /// again. ShouldOverrideUrlLoading calls this when a link points at the current Url.
        /// </summary>
        public void Refresh()
        {
            this.ClearCache(true);

            this.Reload();
        }

        public event EventHandler TitleChanged
        {
            add
            {
                // Lock-free subscribe: retries the combine until no other thread changed the
                // handler list in between.
                EventHandler eventHandler = this._titleChanged;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this._titleChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            // Mirrors add with Delegate.Remove. Removing a handler that was never added leaves the
            // list unchanged, and the loop ends after one pass.
            remove
            {
                EventHandler eventHandler = this._titleChanged;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this._titleChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// Raised from OnPageFinished, so subscribers read the page title after each page load.
        /// </summary>
        public void OnWebViewLoadComplate()
        {
            if (this._titleChanged != null)
            {
                this._titleChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The getter returns the last assigned value, not the page on screen, so it can differ
        /// after GoBack or after in-page navigation.
        /// </summary>
        public string Url
        {
            set
            {
                _url = value;
                this.OnUrlChanged();
            }
            get
            {
                return this._url;
            }
        }

        /// <summary>
        /// The setter raises NavUrlChanged on every assignment, including a repeat of the same
        /// value or an empty string.
        /// </summary>
        public string NavUrl
        {
            set
            {
                this.navurl = value;
                this.OnNavUrlChanged();
            }
            get
            {
                return this.navurl;
            }
        }



        public event EventHandler NavUrlChanged
        {
            add
            {
                EventHandler eventHandler = this._navurlChanged;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this._navurlChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = this._navurlChanged;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this._navurlChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// Subscribers get no value in the args; they read NavUrl from the view.
        /// </summary>
        void OnNavUrlChanged()
        {
            if (this._navurlChanged != null)
            {
                this._navurlChanged(this, EventArgs.Empty);
            }
        }

        void OnUrlChanged()
        {
            if (string.IsNullOrEmpty(this._url))
            {
                return;
            }

            // Setting the same URL again forces a cache-cleared reload instead of a new load; null
            // or empty does nothing.
            if (this.oldUrl == this._url)
            {
                this.ClearCache(true);
                this.Reload();
            }
            else
            {
                // Example: setting "a" loads a, setting "a" again reloads it with the cache
                // cleared, and setting "b" loads b. Setting "" afterwards leaves oldUrl as "b".
                this.oldUrl = this._url;
                this.LoadUrl(this._url);
            }
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back goes through the page history first and only leaves the view when there is no
            // history.
            if (keyCode == Keycode.Back && this.CanGoBack())
            {
                this.GoBack();
                // Returning true marks Back as handled, so the host does not also react to it.
                return true;
            }

            return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// Implements IOnTouchListener only so the error overlay can consume touches.
        /// </summary>
        private class XWebViewClient : WebViewClient, View.IOnTouchListener
        {
            /// <summary>
            /// Built by InitErrorView on the first error and reused for every later one.
            /// </summary>
            private View ErrorView;
            private TextView ErrorTip;
            /// <summary>
            /// Guards AddView so the overlay is attached to the web view at most once.
            /// </summary>
            private bool ErrorViewHasAdded;
            private bool Error;
            /// <summary>
            /// The view from the latest error, kept so the reload button knows what to reload. It
            /// stays null until an error occurs.
            /// </summary>
            private WebView webView;

            public override void OnReceivedError(WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
            {
                // Error stays set until the next page load starts, so OnPageFinished does not
                // hide the error screen for the failed page.
                Error = true;

                if(ErrorView == null)
                    InitErrorView(view);

                // The text is reset here because a reload attempt may have changed it.
                ErrorTip.Text = "加载失败！";

                if(!ErrorViewHasAdded)
                {
                    // The overlay becomes a child of the WebView itself and covers the page area
                    // with match-parent layout.
                    view.AddView(ErrorView);
                    ErrorViewHasAdded = true;
                }
                
                
                ErrorView.Visibility = ViewStates.Visible;
                webView = view;
                base.OnReceivedError(view, errorCode, description, failingUrl);
            }

            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                // A new page start clears the flag, so the overlay can be hidden when that load
                // finishes without error.
                Error = false;
                base.OnPageStarted(view, url, favicon);
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);

                var webview = view as BindableWebView;
                if (webview != null)
                {
                    // TitleChanged is raised for every finished load, including a load that
                    // failed.
                    webview.OnWebViewLoadComplate();
                }

                // The overlay is only hidden, never removed, so a later error just makes it
                // visible again.
                if (ErrorView != null && !Error)
                {
                    
                    ErrorView.Visibility = ViewStates.Gone;
                }
            }

            /// <summary>
            /// Every link is handled here (always returns true). The current URL reloads, matching
            /// links load in place, and any other link is only reported through NavUrl.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                var webview = view as BindableWebView;
                if (webview != null)
                {
                    // The comparison uses the last value assigned to Url, which may not be the
                    // page currently shown.
                    if (url == webview.Url)
                    {
                        webview.Refresh();
                        return true;
                    }

                    // Links on alipay.com, or http links carrying _target=self, load inside this
                    // view.
                    if (url.Contains("alipay.com") || (url.Contains("_target=self") && url.StartsWith("http")))
                    {
                        // Assigning Url runs OnUrlChanged, which loads the link and records it as
                        // oldUrl.
                        webview.Url = url;

                    }
                    else
                    {
                        // Clearing first makes a repeat of the same link still raise
                        // NavUrlChanged, since the setter fires on every assignment.
                        if (webview.NavUrl == url)
                            webview.NavUrl = "";

                        webview.NavUrl = url;
                    }
                }

                // When the view is not a BindableWebView the link is still consumed, so nothing
                // loads.
                return true;
            }

            /// <summary>
            /// Only the Context of the passed view is used. The result is a centred vertical column
            /// with an icon glyph, the tip text and a reload button.
            /// </summary>
            private void InitErrorView(View view)
            {
                Context ctx = view.Context;

                LinearLayout layout = new LinearLayout(ctx);
                // The touch listener swallows all touches so the page underneath cannot be used
                // while the error screen shows.
                layout.SetOnTouchListener(this);
                layout.Orientation = Orientation.Vertical;
                layout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                layout.SetGravity(GravityFlags.Center);
                layout.SetBackgroundColor(Color.ParseColor("#f4f4f4"));

                TextView iv = new TextView(ctx);
                // The typeface is read from the app assets at this path each time the overlay is
                // built.
                var typeface = Typeface.CreateFromAsset(ctx.Assets, "iconfont/iconfont.ttf");
                iv.Typeface = typeface;
                // Glyph from the bundled icon font, drawn with the typeface above.
                iv.Text = "\uE678";
                iv.SetTextColor(Color.ParseColor("#DFDFDF"));

                iv.SetTextSize(Android.Util.ComplexUnitType.Sp, 150);
                iv.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

                // Kept in a field so OnReceivedError and btn_Click can change the message later.
                ErrorTip = new TextView(ctx);
                ErrorTip.Text = "加载失败！";
                ErrorTip.SetTextColor(Color.ParseColor("#666666"));
                ErrorTip.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
                ErrorTip.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

                Button btn = new Button(ctx);
                btn.Text = "重新加载";
                btn.SetTextColor(Color.ParseColor("#F22067"));
                btn.SetBackgroundResource(Resource.Drawable.categroy_btn_bg);
                // Horizontal padding is 25 dp and vertical padding is 5 dp, converted to pixels by
                // dp2px.
                btn.SetPadding(Helper.Helper.dp2px(25f), Helper.Helper.dp2px(5f), Helper.Helper.dp2px(25f), Helper.Helper.dp2px(5f));

                var param = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                param.TopMargin = Helper.Helper.dp2px(20f);
                btn.LayoutParameters = param;

                btn.Click += btn_Click;

                layout.AddView(iv);
                layout.AddView(ErrorTip);
                layout.AddView(btn);
                ErrorView = layout;
            }

            void btn_Click(object sender, EventArgs e)
            {
                // Only a view that has reported an error is reloaded; before that the button does
                // nothing.
                if(webView != null)
                {
                    // The message stays until the next error resets it. The overlay stays visible
                    // until a load finishes with Error still false.
                    ErrorTip.Text = "正在重新加载...";
                    // Clearing Error here lets OnPageFinished hide the overlay if the reload
                    // succeeds.
                    Error = false;
                    webView.Reload();
                }
            }


            public bool OnTouch(View v, MotionEvent e)
            {
                // Consuming every touch keeps taps on the overlay from reaching the page
                // underneath.
                return true;
            }
        }


        private class XWebChromeClient : WebChromeClient
        {

            /// <summary>
            /// newProgress runs from 0 to 100 for each load.
            /// </summary>
            public override void OnProgressChanged(WebView view, int newProgress)
            {
                var webview = view as BindableWebView;

                if (webview != null)
                {
                    // The bar hides at 100 and reappears with the next progress update below 100.
                    if (newProgress == 100)
                    {
                        webview.progressBar.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        // Visibility is only changed when the bar is hidden, so repeated updates
                        // just move the progress value.
                        if (webview.progressBar.Visibility == ViewStates.Gone)
                        {
                            webview.progressBar.Visibility = ViewStates.Visible;
                        }
                        webview.progressBar.Progress = newProgress;
                    }
                }

                base.OnProgressChanged(view, newProgress);
            }
        }
        
        
        /// <summary>
        /// Uses the same lock-free accessor pattern as TitleChanged, here for EventHandler of
        /// ScrollChangedEventArgs.
        /// </summary>
        public event EventHandler<ScrollChangedEventArgs> ScrollChanged
        {
            add
            {
                EventHandler<ScrollChangedEventArgs> eventHandler = this._scrollChanged;
                EventHandler<ScrollChangedEventArgs> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<ScrollChangedEventArgs> value2 = (EventHandler<ScrollChangedEventArgs>)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<ScrollChangedEventArgs>>(ref this._scrollChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler<ScrollChangedEventArgs> eventHandler = this._scrollChanged;
                EventHandler<ScrollChangedEventArgs> eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler<ScrollChangedEventArgs> value2 = (EventHandler<ScrollChangedEventArgs>)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler<ScrollChangedEventArgs>>(ref this._scrollChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }

        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            // The base call runs first, so ScrollY already holds the new offset when CurrentHeight
            // is computed.
            base.OnScrollChanged(l, t, oldl, oldt);


            if (this._scrollChanged != null)
            {
                // One args object is reused for every scroll event, so handlers must not keep it.
                if (scrollChangedEventArgs == null)
                {
                    scrollChangedEventArgs = new ScrollChangedEventArgs();
                }
                scrollChangedEventArgs.OffSetX = l;
                scrollChangedEventArgs.OffSetY = t;
                // Content height is scaled from CSS pixels to screen pixels so it can be compared
                // with CurrentHeight, the bottom of the visible area.
                scrollChangedEventArgs.ContentHeight = (int)(ContentHeight * Scale);
                // Example: a view 1000 px tall scrolled to 2000 gives 3000. Content of 2000 CSS
                // pixels at Scale 1.5 also gives 3000, so the bottom has been reached.
                scrollChangedEventArgs.CurrentHeight = this.Height + this.ScrollY;


                this._scrollChanged(this, scrollChangedEventArgs);
            }
        }

        public bool SelfLoad
        {
            get
            {
                return selfLoad;
            }
            set
            {
                selfLoad = value;
            }
        }
    }

    /// <summary>
    /// Reports links the page hands off (NavUrl) to the view model, one way. A null value is
    /// written as an empty string.
    /// </summary>
    public class BindableWebViewNavTargetBinding : MvxAndroidTargetBinding
    {
        /// <summary>
        /// Subscribes on construction. Dispose detaches the handler so the view stops calling this
        /// binding.
        /// </summary>
        public BindableWebViewNavTargetBinding(BindableWebView target)
            : base(target)
        {
            target.NavUrlChanged += target_NavUrlChanged;
        }

        void target_NavUrlChanged(object sender, EventArgs e)
        {
            // The value is read from Target rather than sender. If Target is no longer a
            // BindableWebView, nothing is reported.
            var target = this.Target as BindableWebView;
            if (target == null)
            {
                return;

            }
            // Empty strings assigned by ShouldOverrideUrlLoading to force a repeat are reported
            // here too.
            this.FireValueChanged(target.NavUrl);
        }

        /// <summary>
        /// Values coming from the view model are written to NavUrl, so they raise NavUrlChanged
        /// just as clicked links do.
        /// </summary>
        protected override void SetValueImpl(object target, object value)
        {
            if (value == null)
            {
                value = "";
            }

            var view = this.Target as BindableWebView;

            if (view == null)
            {
                return;
            }

            view.NavUrl = value.ToString();
        }

        public override Type TargetType
        {
            get { return typeof(string); }
        }

        /// <summary>
        /// MvvmCross uses this mode when a binding declaration names none.
        /// </summary>
        public override Cirrious.MvvmCross.Binding.MvxBindingMode DefaultMode
        {
            get { return Cirrious.MvvmCross.Binding.MvxBindingMode.OneWay; }
        }

        /// <summary>
        /// Only explicit disposal unsubscribes; the finalizer path just passes through to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                var target = this.Target as BindableWebView;
                if (target != null)
                {
                    target.NavUrlChanged -= target_NavUrlChanged;
                }
            }

            base.Dispose(isDisposing);
        }
    }

    /// <summary>
    /// Forwards the page title to the view model after each finished load, in the view to view
    /// model direction only.
    /// </summary>
    public class BindableWebViewTitleTargetBinding : MvxAndroidTargetBinding
    {
        public BindableWebViewTitleTargetBinding(BindableWebView target)
            : base(target)
        {
            // TitleChanged is raised from OnPageFinished, so a value is pushed once per finished
            // page, error pages included.
            target.TitleChanged += target_TitleChanged;
        }

        void target_TitleChanged(object sender, EventArgs e)
        {
            var target = this.Target as BindableWebView;
            if (target == null)
            {
                return;
            }

            // Titles containing this domain are not passed on, so the bound title keeps its last
            // value.
            if(!target.Title.ToLower().Contains("cynovio.com"))
                this.FireValueChanged(target.Title);
        }

        /// <summary>
        /// Title flows only from the view to the view model; values set from the model are ignored.
        /// </summary>
        protected override void SetValueImpl(object target, object value)
        {
        }

        public override Type TargetType
        {
            get { return typeof(string); }
        }

        public override Cirrious.MvvmCross.Binding.MvxBindingMode DefaultMode
        {
            get { return Cirrious.MvvmCross.Binding.MvxBindingMode.OneWay; }
        }

        /// <summary>
        /// Detaches from TitleChanged so later page loads no longer reach a disposed binding.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                var target = this.Target as BindableWebView;
                if (target != null)
                {
                    target.TitleChanged -= target_TitleChanged;
                }
            }

            base.Dispose(isDisposing);
        }
    }
}
