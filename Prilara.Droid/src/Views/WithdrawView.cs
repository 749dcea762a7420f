/*
 * Shows the withdraw screen as a portrait-only activity whose layout, with its header, is set only
 * after MvvmCross has assigned the view model.
 */
using Android.App;
using Android.Content.PM;
using Cirrious.MvvmCross.Droid.Views;
using Prilara.Core.ViewModels;
using Android.Widget;
using Android.Views;
using Prilara.Core;
using Cirrious.MvvmCross.Binding.BindingContext;

namespace Prilara.Droid.Views
{
    /// <summary>
    /// Locked to portrait and kept alive across orientation and size changes.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class WithdrawView : BaseActivity
    {
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // The layout is inflated here, after base.OnViewModelSet, so its bindings are created
            // once DataContext already holds the view model.
            SetContentWithHeader(Resource.Layout.prilara_withdraw);
        }
    }
}
