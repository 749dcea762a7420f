/*
 * Shows the About screen with a custom title bar whose title text and left and right buttons are
 * bound to the view model's Header. OnViewModelSet runs the setup once the view model is attached:
 * it creates a share panel for the activity, installs the title layout, then binds the text and
 * Click of each title view.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Views;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, Label = "")]
    public class AboutPrilaraView : BaseActivity
    {
        /// <summary>
        /// Returns null when DataContext is not an AboutPrilaraViewModel.
        /// </summary>
        public AboutPrilaraViewModel AboutPrilaraVM { get { return DataContext as AboutPrilaraViewModel; } }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            // The created panel is not kept in a field.
            new PrilaraSharePanel(this);

            // Window features must be requested before SetContentView, or Android throws.
            this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.AboutPrilaraView);
            // The custom title layout is applied only after the content view exists; the title
            // views are then looked up through Window because they belong to that title layout,
            // not the content view.
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
            TextView titleText = this.Window.FindViewById<TextView>(Resource.Id.Title);
            var btnLeft = this.Window.FindViewById<XTextView>(Resource.Id.btnLeft);
            var btnRight = this.Window.FindViewById<XTextView>(Resource.Id.btnRight);

            this.CreateBindingSet<AboutPrilaraView, AboutPrilaraViewModel>()
                .Bind(titleText).For(t => t.Text).To(vm => vm.Header.Title)
                .Bind(btnLeft).For(t => t.Text).To(vm => vm.Header.HeaderLeft)
                .Bind(btnLeft).For("Click").To(vm => vm.Header.HeaderLeftCommand)
                .Bind(btnRight).For(t => t.Text).To(vm => vm.Header.HeaderRight)
                .Bind(btnRight).For("Click").To(vm => vm.Header.HeaderRightCommand)
                .Apply();
        }
    }
}
