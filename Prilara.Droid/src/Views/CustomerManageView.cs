/*
 * Shows the customer list with a bound custom title bar and loads further pages as the user
 * scrolls to the end. OnViewModelSet builds the layout, hooks the list's Scroll event, binds the
 * title views and hands the view model a command that clears the isLoading flag. listView_Scroll
 * runs LoadMoreCommand only when no load is pending, more items remain and the last row is
 * visible; isLoading stays set until the view model runs that completion command.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, Label = "")]
    public class CustomerManageView : BaseActivity
    {
        private MvxListViewWithHeader listView = null;
        /// <summary>
        /// Set just before LoadMoreCommand runs and cleared by LoadMoreComplatedCommand, so a page
        /// is requested only once per load.
        /// </summary>
        bool isLoading = false;

        public CustomerManageViewModel CustomerManageVM { get { return DataContext as CustomerManageViewModel; } }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            this.RequestWindowFeature(WindowFeatures.CustomTitle);

            SetContentView(Resource.Layout.CustomerManageView);

            listView = this.FindViewById<MvxListViewWithHeader>(Resource.Id.lv);
            listView.Scroll += new EventHandler<AbsListView.ScrollEventArgs>(listView_Scroll);

            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
            TextView titleText = this.Window.FindViewById<TextView>(Resource.Id.Title);
            var btnLeft = this.Window.FindViewById<XTextView>(Resource.Id.btnLeft);
            var btnRight = this.Window.FindViewById<XTextView>(Resource.Id.btnRight);
            this.CreateBindingSet<CustomerManageView, CustomerManageViewModel>()
                .Bind(titleText).For(t => t.Text).To(vm => vm.Header.Title)
                .Bind(btnLeft).For(t => t.Text).To(vm => vm.Header.HeaderLeft)
                .Bind(btnLeft).For("Click").To(vm => vm.Header.HeaderLeftCommand)
                .Bind(btnRight).For(t => t.Text).To(vm => vm.Header.HeaderRight)
                .Bind(btnRight).For("Click").To(vm => vm.Header.HeaderRightCommand)
                .Apply();

            // Until this command is executed, isLoading stays true and scrolling requests no more
            // pages.
            CustomerManageVM.LoadMoreComplatedCommand = new MvxCommand(
                () =>
                {
                    isLoading = false;
                }
                );
        }
        void listView_Scroll(object sender, AbsListView.ScrollEventArgs e)
        {
            if (isLoading == true)
            {
                return;
            }

            // The list has a header, so its Adapter is a HeaderViewListAdapter;
            // WrappedAdapter.Count counts only data rows. With 20 rows loaded and TotalCount 20,
            // nothing more is requested.
            if (((HeaderViewListAdapter)listView.Adapter).WrappedAdapter.Count >= CustomerManageVM.TotalCount)
            {
                return;
            }

            // Continues only when the last row is on screen: first visible 15 plus 5 visible
            // equals total 20.
            if (e.FirstVisibleItem + e.VisibleItemCount != e.TotalItemCount)
            {
                return;
            }

            if (CustomerManageVM.LoadMoreCommand == null)
            {
                return;
            }
            if (CustomerManageVM.LoadMoreCommand.CanExecute(null) == false)
            {
                return;
            }
            // The flag is set before Execute so a Scroll event raised while the command runs
            // cannot start a second load.
            isLoading = true;
            CustomerManageVM.LoadMoreCommand.Execute(null);
        }
    }
}
