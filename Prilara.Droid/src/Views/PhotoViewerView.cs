/*
 * Shows a photo viewer layout with no title bar. The attached view model is exposed as a typed
 * property, which is null for any other type.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Prilara.Core.ViewModels;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class PhotoViewerView : BaseActivity
    {
        public PhotoViewerViewModel PhotoViewerVM
        {
            get { return this.BindingContext.DataContext as PhotoViewerViewModel; }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // Requested before SetContentView because Android accepts feature requests only before
            // content exists.
            RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.PhotoViewerView);
        }

    }
}
