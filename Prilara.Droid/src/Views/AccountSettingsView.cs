/*
 * Shows the account settings screen under a custom title bar whose three header texts and left
 * click are bound to the view model's Header, and opens a photo dialog for the shop logo.
 * OnViewModelSet builds the layout, binds the header, then replaces the view model's
 * ShowPopupCommand with one that shows the dialog. Results from activities started for images come
 * back through OnActivityResult and go to ImageService.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Android.Views;
using Android.Util;
using Cirrious.MvvmCross.Binding.BindingContext;
using Android.Widget;
using Cirrious.MvvmCross.Views;
using Prilara.Core.ViewModels;
using Android.Graphics;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Droid.Controls;
using Prilara.Droid.Services;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class AccountSettingsView : BaseActivity
    {
        new public AccountSettingsViewModel AccountSettingsVM
        {
            get
            {
                // The `as` cast yields null rather than throwing when the DataContext is some
                // other view model type.
                return this.BindingContext.DataContext as AccountSettingsViewModel;
            }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // Must come before SetContentView, because Android rejects window feature requests
            // once content has been added.
            RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView(Resource.Layout.AccountSettingsView);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.MainTitle);

            var header_center =  Window.FindViewById<TextView>(Resource.Id.header_center);
            var header_left = Window.FindViewById<XTextView>(Resource.Id.header_left);


            #region   bing
            // Bound against ViewModelBase, so only the shared Header members are reachable here.
            var set = this.CreateBindingSet<AccountSettingsView, ViewModelBase>();
            set.Bind(header_center).For(v => v.Text).To(p => p.Header.Title);
            set.Bind(header_left).For(v => v.Text).To(p => p.Header.HeaderLeft);
            set.Bind(header_left).For("Click").To(p => p.Header.HeaderLeftCommand);
            set.Apply();
            #endregion

            //---------------------- photo -----------
            var _dialog = new dialog(this, AccountSettingsVM.UpdateShopLogoPicDialog.Commands, "取消,从手机相册选择,拍照");
            // Overwrites whatever ShowPopupCommand the view model held, so executing it from the
            // view model opens this dialog.
            AccountSettingsVM.UpdateShopLogoPicDialog.ShowPopupCommand = new MvxCommand(() =>
                {
                    _dialog.Show();
                });

        }

        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Android.Content.Intent data)
        {
            // Hands every result to ImageService, which sees the request code and decides whether
            // the result is its own.
            ImageService.OnActivityResult(requestCode, resultCode, data);
        }
    }

}
