/*
 * Sets a body layout under a custom header title bar. It binds the header's title text, left label
 * and left tap command to the view model's Header, and exposes no typed view model property.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class ReplyMoreView : BaseActivity
    {
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.ReplyMoreView);
            // Fills the custom title area with the header layout, so the header views can be found
            // through Window only after this call.
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.HeaderView);
            var tv_title = Window.FindViewById<TextView>(Resource.Id.tv_header_title);
            var tv_header_left = Window.FindViewById<XTextView>(Resource.Id.tv_header_left);

            var set = this.CreateBindingSet<ReplyMoreView, ReplyMoreViewModel>();
            set.Bind(tv_title).For(v => v.Text).To(vm => vm.Header.Title);
            set.Bind(tv_header_left).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            set.Bind(tv_header_left).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            // Bindings declared on the set take effect only once Apply runs.
            set.Apply();
        }
    }
}
