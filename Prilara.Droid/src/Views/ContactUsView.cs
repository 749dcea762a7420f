/*
 * Shows a contact screen under a custom title bar. The title text, left label and left click
 * action are bound to the view model's Header. The method requests the custom title feature, sets
 * the body layout, installs the header layout as the title, and then finds and binds the header
 * views.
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
    public class ContactUsView : BaseActivity
    {
        /// <summary>
        /// Yields null when the binding context's data is not a ContactUsViewModel, because of the
        /// as-cast.
        /// </summary>
        public ContactUsViewModel FeedBackVM
        {
            get { return this.BindingContext.DataContext as ContactUsViewModel; }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // Must come before SetContentView, since Android rejects window feature requests once
            // content has been added.
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.ContactUsView);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.HeaderView);
            var tv_title = Window.FindViewById<TextView>(Resource.Id.tv_header_title);
            var tv_header_left = Window.FindViewById<XTextView>(Resource.Id.tv_header_left);
            var tv_header_right = Window.FindViewById<XTextView>(Resource.Id.tv_header_right);

            var set = this.CreateBindingSet<ContactUsView, ContactUsViewModel>();
            set.Bind(tv_title).For(v => v.Text).To(vm => vm.Header.Title);
            set.Bind(tv_header_left).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            set.Bind(tv_header_left).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            set.Apply();
        }
    }
}
