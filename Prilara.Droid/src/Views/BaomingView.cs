/*
 * Builds a portrait screen from the prilara_baoming layout under the XActionBar title bar. It
 * binds the bar's title, left tap, right caption and right tap to the Header of a
 * BaomingViewModel.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    /// <summary>
    /// The activity handles Orientation and ScreenSize changes itself instead of being recreated
    /// for them.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class BaomingView : BaseActivity
    {
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // Android requires the custom-title feature to be requested before SetContentView, and
            // the title layout to be set after it.
            this.RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView(Resource.Layout.prilara_baoming);
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.XActionBar);
            TextView tvTitle = this.Window.FindViewById<TextView>(Resource.Id.textView_title);
            XTextView txtLeft = this.Window.FindViewById<XTextView>(Resource.Id.txtLeft);
            XTextView txtRight = this.Window.FindViewById<XTextView>(Resource.Id.txtRight);
            var set = this.CreateBindingSet<BaomingView, BaomingViewModel>();
            set.Bind(tvTitle).For(v => v.Text).To(vm => vm.Header.Title);
            set.Bind(txtLeft).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            set.Bind(txtRight).For(v => v.Text).To(vm => vm.Header.HeaderRight);
            set.Bind(txtRight).For("Click").To(vm => vm.Header.HeaderRightCommand);
            set.Apply();
        }
    }
}
