/*
 * Builds the shop edit screen with a custom title bar. The bar's title, left and right labels take
 * their text from the view model's Header object, and the two side labels take their click
 * commands from it too. Setup runs in OnViewModelSet, once the MvvmCross view model is attached.
 * Activity results go straight to ImageService.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Droid;
using Cirrious.MvvmCross.Droid.Views;

using Prilara.Core.ViewModels;
using Prilara.Droid.Helper;
using Prilara.Droid.Services;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ShopEditView : BaseActivity
    {
		/// <summary>
		/// Yields null when the data context is not a ShopEditViewModel.
		/// </summary>
		public ShopEditViewModel ShopEditVM { get { return this.BindingContext.DataContext as ShopEditViewModel; } }

        protected override void OnViewModelSet ()
		{
			base.OnViewModelSet ();

            // Android accepts window features only before content is set, so this call has to come
            // before SetContentView.
            this.RequestWindowFeature(WindowFeatures.CustomTitle);

            SetContentView(Resource.Layout.ShopEdit);

            //自定義標題
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.HeaderView);

            //define title widget
            var header_title = this.Window.FindViewById<TextView>(Resource.Id.header_title);
            // These views are inflated into the custom title area rather than the content layout,
            // so they are looked up through the window.
            var header_left = this.Window.FindViewById<Controls.XTextView>(Resource.Id.header_left);
            var header_right = this.Window.FindViewById<Controls.XTextView>(Resource.Id.header_right);

            //binding header control
			var set = this.CreateBindingSet<ShopEditView, ShopEditViewModel>();

            set.Bind(header_title).For(v => v.Text).To(vm => vm.Header.Title);

            set.Bind(header_left).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
			set.Bind (header_left).For ("Click").To (vm => vm.Header.HeaderLeftCommand);

            set.Bind(header_right).For(v => v.Text).To(vm => vm.Header.HeaderRight);
			set.Bind (header_right).For ("Click").To (vm => vm.Header.HeaderRightCommand);

			// None of the bindings above take effect until Apply runs.
			set.Apply ();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Every request and result code is handed on here; base.OnActivityResult is not
            // called.
            ImageService.OnActivityResult(requestCode, resultCode, data);
        }

    }
}
