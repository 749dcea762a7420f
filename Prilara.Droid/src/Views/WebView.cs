/*
 * Activity that hosts a BindableWebView under a custom title bar whose title and both header
 * buttons are bound to WebViewModel. After building the layout, it subscribes to
 * WebViewRefreshMessage through the MvvmCross messenger, so any publisher can refresh the page. In
 * OnDestroy it unsubscribes with the stored token. Other activities get this behaviour by deriving
 * from it.
 */
#region

using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Plugins.Messenger;
using Prilara.Core.Messenger;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Prilara.Droid.Helper;

#endregion

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, HardwareAccelerated = true,
      ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class WebView: BaseActivity
    {
        /// <summary>
        /// Kept for the activity's lifetime because MvvmCross messenger subscriptions made with
        /// Subscribe are weakly held by default and end once their token is collected.
        /// </summary>
        private MvxSubscriptionToken token;
        private BindableWebView myWebView;

        protected override void OnViewModelSet()
        {
            Helper.Helper.log("WebView:OnViewModelSet");
            base.OnViewModelSet();
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.WebView); 
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.title);
            TextView tview = this.Window.FindViewById<TextView>(Resource.Id.tview);
            XTextView btnHeader_Left = this.Window.FindViewById<XTextView>(Resource.Id.btnHeader_Left);
            XTextView btnHeader_Right = this.Window.FindViewById<XTextView>(Resource.Id.btnHeader_Right);
            // Stored in a field so WebRefresh can reach it later.
            myWebView = FindViewById<BindableWebView>(Resource.Id.myWebView);
            var bindset = this.CreateBindingSet<WebView, WebViewModel>(); 
            bindset.Bind(tview).For(v => v.Text).To(vm => vm.Header.Title);
            bindset.Bind(btnHeader_Left).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            bindset.Bind(btnHeader_Left).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            bindset.Bind(btnHeader_Right).For(v => v.Text).To(vm => vm.Header.HeaderRight);
            bindset.Bind(btnHeader_Right).For("Click").To(vm => vm.Header.HeaderRightCommand);
            bindset.Apply();

            //webview刷新的消息体
            IMvxMessenger messenger = Mvx.Resolve<IMvxMessenger>();
            // Subscribes after the layout is set, so myWebView is already found by the time a
            // refresh message arrives.
            token = messenger.Subscribe<WebViewRefreshMessage>(WebRefresh);
        }

        /// <summary>
        /// 刷新WebView
        /// </summary>
        /// <param name="obj"></param>
        protected void WebRefresh(WebViewRefreshMessage obj)
        {
            myWebView.Refresh();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            IMvxMessenger messenger = Mvx.Resolve<IMvxMessenger>();
            // Unsubscribing with the token saved in OnViewModelSet stops refresh messages from
            // reaching the destroyed activity.
            messenger.Unsubscribe<WebViewRefreshMessage>(token);
        }
    }
}
