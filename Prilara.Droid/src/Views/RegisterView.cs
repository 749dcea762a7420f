/*
 * Shows the registration screen as a portrait-only activity with a custom title bar. The title,
 * the right-button text and the right-button click are bound to RegisterViewModel.Header.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Provider;
using Android.Graphics;
using Android.Database;

using Java.Net;

using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Prilara.Core.ViewModels;
using Prilara.Droid.Services;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class RegisterView : BaseActivity
    {
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            // This is requested before SetContentView, since window features cannot be requested
            // after content exists.
            this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.registerview);
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.headerview);
            // tvTitle and tvRightBtn live in the headerview title layout, so the lookups go
            // through the Window rather than the content view.
            TextView tvTitle = this.Window.FindViewById<TextView>(Resource.Id.tvTitle);
            XTextView tvSubmit = this.Window.FindViewById<XTextView>(Resource.Id.tvRightBtn);
            var bindingSet = this.CreateBindingSet<RegisterView, RegisterViewModel>();
            bindingSet.Bind(tvTitle).For(v => v.Text).To(vm => vm.Header.Title);
            bindingSet.Bind(tvSubmit).For(v => v.Text).To(vm =>vm.Header.HeaderRight);
            // Binds the view's Click event by name to HeaderRightCommand, so tapping the right
            // header text runs the view model's command.
            bindingSet.Bind(tvSubmit).For("Click").To(vm => vm.Header.HeaderRightCommand);
            this.GetImage = (s) =>
            {
            };

            bindingSet.Apply();
        }
    }
}
