/*
 * Portrait activity that, once its view model is attached, removes the window title bar and shows
 * the WebView1 layout.
 */
using Android.App;
using Android.Content;
using Cirrious.MvvmCross.Binding.BindingContext;
using Android.Content.PM;
using Android.OS;
using Prilara.Droid.Controls;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.ViewModels;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Locale | ConfigChanges.Orientation | ConfigChanges.ScreenSize,HardwareAccelerated = true)]
    public class AliPayView : BaseActivity
    {

        RelativeLayout PrilaraTitlebar;




        BindableWebView bindableWebView;

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            // Window features have to be requested before SetContentView adds content, because
            // Android rejects the request afterwards, so these two calls must stay in this order.
            this.RequestWindowFeature(WindowFeatures.NoTitle);

            this.SetContentView(Resource.Layout.WebView1);
        }







    }
}
