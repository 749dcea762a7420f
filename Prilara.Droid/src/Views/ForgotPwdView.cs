/*
 * Shows the forgot-password screen as a portrait-only activity under a custom title bar. The
 * header title, the right-hand header button's text and that button's click command are all bound
 * to ForgotPwdViewModel.Header.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Views;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ForgotPwdView : BaseActivity
    {
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            // The custom-title feature must be requested before SetContentView, because Android
            // rejects window feature requests once content has been added.
            this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.forgotpwdview);
            // This is set after the content so the title bar uses headerview, and its views are
            // then looked up through the Window.
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.headerview);
            TextView tvTitle = this.Window.FindViewById<TextView>(Resource.Id.tvTitle);
            XTextView tvSubmit = this.Window.FindViewById<XTextView>(Resource.Id.tvRightBtn);
            var bindingSet = this.CreateBindingSet<ForgotPwdView, ForgotPwdViewModel>();
            bindingSet.Bind(tvTitle).For(v => v.Text).To(vm => vm.Header.Title);
            bindingSet.Bind(tvSubmit).For(v => v.Text).To(vm =>vm.Header.HeaderRight);
            bindingSet.Bind(tvSubmit).For("Click").To(vm => vm.Header.HeaderRightCommand);
            this.GetImage = (s) =>
            {
            };

            // None of the bindings declared above take effect until Apply runs.
            bindingSet.Apply();
        }
    }
}
