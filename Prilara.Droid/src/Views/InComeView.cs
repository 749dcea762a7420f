/*
 * Shows the income screen and lets its view model open and close the balance-not-enough pop-up.
 * Each OnViewModelSet creates one GetCashFailDialogFragment that shares this activity's view
 * model. The view model's ShowPopupCommand and ClosePopupCommand then show and close that
 * fragment.
 */
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Prilara.Droid.Helper;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class InComeView : BaseActivity
    {
        private GetCashFailDialogFragment GetCashFailDialog;
        public InComeViewModel InComeVM
        {
            get { return DataContext as InComeViewModel; }
        }
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet ();

            this.SetContentWithHeader (Resource.Layout.InComeView);
            // Passing the activity picks the constructor that keeps a context, and
            // ShowPopupCommand shows the fragment under the tag "fail" through the support
            // fragment manager.
            GetCashFailDialog = new GetCashFailDialogFragment(this);
            GetCashFailDialog.ViewModel = ViewModel;
            InComeVM.BalanceNotEnoughDialog.ShowPopupCommand = new MvxCommand(() => GetCashFailDialog.Show(this.SupportFragmentManager, "fail"));
            InComeVM.BalanceNotEnoughDialog.ClosePopupCommand = new MvxCommand(() => GetCashFailDialog.Close());
        }
    }
}
