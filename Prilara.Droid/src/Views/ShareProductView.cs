/*
 * Android portrait activity for sharing a product. Once the view model is set, it loads the
 * product edit layout with a custom title bar. It binds the title bar's title, its two navigation
 * labels and their clicks to the view model's Header. It then points the view model's
 * ShowEditDialog command at a product edit dialog that shares the same view model.
 */
using Cirrious.CrossCore.Droid.Views;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.Content;
using Cirrious.CrossCore;
using Android.Content.Res;
using Prilara.Droid.Views;


namespace Prilara.Droid.Views
{
    /// <summary>
    /// Orientation and keyboard changes are handled without recreating the activity, so the
    /// bindings made below stay in place.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ShareProductView : BaseActivity
    {
        public ShareProductViewModel ShareProductVM
        {
            // Yields null when the data context is another type, and OnViewModelSet would then
            // fail when it dereferences this.
            get { return this.BindingContext.DataContext as ShareProductViewModel; }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            // The custom title feature must be requested before SetContentView, and its layout
            // supplied through SetFeatureInt afterwards.
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.ProductEditView);

            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.TitleBarView);

            // These views come from the title bar layout, so they are looked up through Window.
            var textView = Window.FindViewById<TextView>(Resource.Id.ContentTitle);
            var navigationLeftView = Window.FindViewById<XTextView>(Resource.Id.NavigationLeft);
            var navigationRightView = Window.FindViewById<XTextView>(Resource.Id.NavigationRight);

            var set = this.CreateBindingSet<ShareProductView, ShareProductViewModel>();
            set.Bind(textView).For(v => v.Text).To(vm => vm.Header.Title);

            set.Bind(navigationLeftView).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            set.Bind(navigationLeftView).For("Click").To(vm => vm.Header.HeaderLeftCommand); ;

            set.Bind(navigationRightView).For(v => v.Text).To(vm => vm.Header.HeaderRight);
            set.Bind(navigationRightView).For("Click").To(vm => vm.Header.HeaderRightCommand);

            set.Apply();

            // One dialog instance is built here and shown again, under the tag "dialog", each time
            // ShowEditDialog runs.
            var productdia = new ProductEditDialogFragment(this);
            productdia.ViewModel = ShareProductVM;
            ShareProductVM.ShowEditDialog = new MvxCommand(delegate()
            {
                productdia.Show(this.SupportFragmentManager, "dialog");
            });
        }
    }
}
