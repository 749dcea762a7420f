/*
 * Shows an AccumulativeViewModel's page as a list and loads the next page when the user scrolls to
 * the end of it. OnViewModelSet sets the layout, registers this activity as the list's scroll
 * listener and gives the page a command that clears isLoading. OnScroll sets isLoading before it
 * asks the page for more, so only one load runs at a time.
 */
using System.Diagnostics;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Android.Content;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cynovio.Temai.AppModel;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class AccumulativeView : BaseActivity, AbsListView.IOnScrollListener
    {
        /// <summary>
        /// Set just before LoadMoreCommand runs and cleared only by LoadMoreComplatedCommand, so
        /// every load has to end by running that command or no further page is ever requested.
        /// </summary>
        private bool isLoading;
        private int start_index = 0;
        private int end_index = 0;

        private MvxListViewWithHeader listView;

        public AccumulativeViewModel AccumulativeVM 
        { 
            get { return DataContext as AccumulativeViewModel; }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet ();
            this.SetContentWithHeader (Resource.Layout.AccumulativeView);

            listView = FindViewById<MvxListViewWithHeader>(Resource.Id.listview);
            listView.SetOnScrollListener(this);

            if (AccumulativeVM != null)
            {
                AccumulativeVM.Page.LoadMoreComplatedCommand = new MvxCommand(() => isLoading = false);
            }
        }

        public void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {

            if(AccumulativeVM == null)
                return;
            start_index = firstVisibleItem;
            end_index = firstVisibleItem + visibleItemCount;

            if(!AccumulativeVM.Page.HasMore)
                return;

            if(isLoading)
                return;

            // The cast expects the list to wrap its adapter in a HeaderViewListAdapter, and the
            // wrapped count is the number of rows already loaded.
            if(((HeaderViewListAdapter)listView.Adapter).WrappedAdapter.Count >= AccumulativeVM.Page.TotalCount)
                return;

            // Loads only when the last row is on screen. With 10 as the first visible row and 8
            // visible, a list of 18 rows, header and footer rows included, passes, but 19 rows do
            // not.
            if((firstVisibleItem + visibleItemCount) != totalItemCount)
                return;

            if(AccumulativeVM.Page.LoadMoreCommand != null)
            {
                if(!AccumulativeVM.Page.LoadMoreCommand.CanExecute(null))
                    return;

                isLoading = true;
                AccumulativeVM.Page.LoadMoreCommand.Execute(null);
            }
        }

        /// <summary>
        /// IOnScrollListener requires this method, and changes of scroll state are not acted on.
        /// </summary>
        public void OnScrollStateChanged (AbsListView view, Android.Widget.ScrollState scrollState)
        {

        }
    }
}
