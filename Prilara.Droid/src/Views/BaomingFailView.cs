/*
 * Shows a portrait-only screen built from the BaomingFailView layout, with the XActionBar layout
 * as a custom window title. The title text and the right-hand header label are bound to the Header
 * of BaomingFailViewModel, so their text and click come from the view model.
 */
using Android.App;
using Prilara.Core.ViewModels;
using Android.OS;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Prilara.Droid.Controls;
using Android.Content.PM;
using Android.Views;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class BaomingFailView : BaseActivity
    {

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // The custom-title feature must be requested before SetContentView adds content, and
            // the title layout can only be set after that.
            this.RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView(Resource.Layout.BaomingFailView);
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.XActionBar);
            // The title views sit in the custom title bar, not in the content layout, so they are
            // found through Window.
            TextView tvTitle = this.Window.FindViewById<TextView>(Resource.Id.textView_title);
            XTextView txtRight = this.Window.FindViewById<XTextView>(Resource.Id.txtRight);
            var set = this.CreateBindingSet<BaomingFailView, BaomingFailViewModel>();
            set.Bind(tvTitle).For(v => v.Text).To(vm => vm.Header.Title);
            set.Bind(txtRight).For(v => v.Text).To(vm => vm.Header.HeaderRight);
            set.Bind(txtRight).For("Click").To(vm => vm.Header.HeaderRightCommand);
            // Nothing is bound until Apply runs; this screen binds no left label or badge, unlike
            // SetContentWithHeader.
            set.Apply();
        }
    }
}
