using System.Diagnostics;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Android.Support.V4.App;
using Prilara.Core.ViewModels;

namespace Prilara.Droid.Views
{
    /// <summary>
    /// Portrait only, and rotation and keyboard changes do not recreate the activity. This screen
    /// only shows its bound layout with the shared header.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ExpNounsView : BaseActivity
    {
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet ();
            this.SetContentWithHeader (Resource.Layout.ExpNounsView);
        }
    }
}
