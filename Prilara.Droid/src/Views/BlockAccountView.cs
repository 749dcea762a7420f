/*
 * Lists a BlockAccountViewModel's page and asks it for the next page when the user scrolls to the
 * bottom. OnViewModelSet sets the layout, makes this activity the list's scroll listener and gives
 * the page a command that clears isLoading. OnScroll sets isLoading before running
 * LoadMoreCommand, so a second load can't start until the page runs that command.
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
    public class BlockAccountView : BaseActivity, AbsListView.IOnScrollListener
    {
        /// <summary>
        /// Stays true from the moment a load starts until the page runs LoadMoreComplatedCommand,
        /// and while it is true, scrolling never starts another load.
        /// </summary>
        private bool isLoading;
        private int start_index = 0;
        private int end_index = 0;

        private MvxListViewWithHeader listView;

        public BlockAccountViewModel BlockAccountVM 
        { 
            get { return DataContext as BlockAccountViewModel; }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet ();
            this.SetContentWithHeader (Resource.Layout.BlockAccountView);

            listView = FindViewById<MvxListViewWithHeader>(Resource.Id.listview);
            listView.SetOnScrollListener(this);

            if (BlockAccountVM != null)
            {
                // The page runs this command when a load ends, which lets OnScroll request the
                // next page.
                BlockAccountVM.Page.LoadMoreComplatedCommand = new MvxCommand(() => isLoading = false);
            }
        }

        public void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {

            if(BlockAccountVM == null)
                return;
            start_index = firstVisibleItem;
            end_index = firstVisibleItem + visibleItemCount;

            if(!BlockAccountVM.Page.HasMore)
                return;

            if(isLoading)
                return;

            // Only the wrapped adapter's rows count, not the header and footer rows.
            if(((HeaderViewListAdapter)listView.Adapter).WrappedAdapter.Count >= BlockAccountVM.Page.TotalCount)
                return;

            // Only a scroll that shows the final row counts. For example, first visible 12 plus 7
            // visible must equal a total of 19 rows, header and footer rows included.
            if((firstVisibleItem + visibleItemCount) != totalItemCount)
                return;

            if(BlockAccountVM.Page.LoadMoreCommand != null)
            {
                // If the command can't run yet, isLoading stays false and a later scroll event
                // tries again.
                if(!BlockAccountVM.Page.LoadMoreCommand.CanExecute(null))
                    return;

                isLoading = true;
                BlockAccountVM.Page.LoadMoreCommand.Execute(null);
            }
        }

        /// <summary>
        /// IOnScrollListener requires this method, and nothing is done when the scroll state
        /// changes.
        /// </summary>
        public void OnScrollStateChanged (AbsListView view, Android.Widget.ScrollState scrollState)
        {

        }
    }
}
