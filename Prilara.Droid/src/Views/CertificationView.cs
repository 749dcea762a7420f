/*
 * Hosts the certification screen as a portrait-only activity that lays out its content through the
 * base class's header-aware setter once MvvmCross has attached the view model.
 */
using Android.App;
using Android.Content.PM;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Views;
using Prilara.Core.ViewModels;
using Cirrious.MvvmCross.ViewModels;
using Android.Widget;
using Android.Views;
using Prilara.Core;
using Cynovio.Temai.AppModel;
using Prilara.Droid.Controls;
using Cirrious.MvvmCross.Binding.Droid.Views;
namespace Prilara.Droid.Views
{
    /// <summary>
    /// Handling orientation and screen-size changes in place keeps the activity and its bound view
    /// model from being recreated when the device rotates.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class CertificationView : BaseActivity
    { 
        bool isLoading = false;
        int start_index;
        int end_index;
        MvxListViewWithHeader listView;


        public CertificationViewModel CertificationVM
        {
            get
            {
                return this.DataContext as CertificationViewModel;
            }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            SetContentWithHeader(Resource.Layout.certificationview);
        }
    }
}
