/*
 * Shows the version information layout under a custom title bar. The header title, left label and
 * left click command are bound to the view model's Header after the title feature is requested and
 * the header layout installed.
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
    public class VersionInfoView : BaseActivity
    {
        public VersionInfoViewModel VersionInfoVM
        {
            // Returns null if the data context is not a VersionInfoViewModel.
            get { return this.BindingContext.DataContext as VersionInfoViewModel; }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.VersionInfoView);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.HeaderView);
            var tv_title = Window.FindViewById<TextView>(Resource.Id.tv_header_title);
            var tv_header_left = Window.FindViewById<XTextView>(Resource.Id.tv_header_left);
            var tv_header_right = Window.FindViewById<XTextView>(Resource.Id.tv_header_right);

            var set = this.CreateBindingSet<VersionInfoView, VersionInfoViewModel>();
            set.Bind(tv_title).For(v => v.Text).To(vm => vm.Header.Title);
            set.Bind(tv_header_left).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            // The string "Click" names the target by its event, which cannot be chosen through a
            // property lambda the way Text is.
            set.Bind(tv_header_left).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            // None of the declared bindings is active until Apply is called.
            set.Apply();
        }
    }
}
