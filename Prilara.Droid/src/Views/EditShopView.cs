/*
 * Shows the shop editing screen under the shared custom title bar. It binds the centre title, the
 * left and right header texts, and both header buttons' clicks to the view model's Header. It has
 * no handlers of its own beyond those bindings.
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

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class EditShopView : BaseActivity
    {
        new public EditShopViewModel EditShopVM
        {
            get
            {
                // Null when the DataContext is not an EditShopViewModel, because of the `as` cast.
                return this.BindingContext.DataContext as EditShopViewModel;
            }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // Must be requested before SetContentView, or Android throws.
            RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView(Resource.Layout.EditShopView);
            // Called after SetContentView so the MainTitle layout fills the requested custom title
            // area.
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.MainTitle);

            var header_center = Window.FindViewById<TextView>(Resource.Id.header_center);
            var header_left = Window.FindViewById<XTextView>(Resource.Id.header_left);
            var header_right = Window.FindViewById<XTextView>(Resource.Id.header_right);


            // Uses ViewModelBase as the source type, so these bindings work for any view model
            // exposing Header.
            var set = this.CreateBindingSet<EditShopView, ViewModelBase>();
            set.Bind(header_center).For(v => v.Text).To(p => p.Header.Title);
            set.Bind(header_left).For(v => v.Text).To(p => p.Header.HeaderLeft);
            set.Bind(header_right).For(v => v.Text).To(p => p.Header.HeaderRight);
            set.Bind(header_right).For("Click").To(test => test.Header.HeaderRightCommand);
            set.Bind(header_left).For("Click").To(p => p.Header.HeaderLeftCommand);
            set.Apply();
        }
    }
}
