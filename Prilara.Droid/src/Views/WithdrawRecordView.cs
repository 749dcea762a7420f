/*
 * Lists a WithdrawRecordViewModel's withdrawal records grouped under month header rows, and loads
 * more when the list is scrolled to its end. OnViewModelSet replaces the list's inner adapter with
 * the nested ListAdapter, keeps the header and footer views, and gives the view model a command
 * that clears isLoading. OnScroll asks for one page at a time. ListAdapter chooses a month, plain
 * or failure cell layout for each row.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Prilara.Droid.Helper;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class WithdrawRecordView : BaseActivity, AbsListView.IOnScrollListener
    {
        private bool isLoading;
        private int start_index = 0;
        private int end_index = 0;
        private MvxListViewWithHeader listView;
        /// <summary>
        /// OnScroll also checks this field, and while it is null no load is attempted.
        /// </summary>
        private ListAdapter mAdapter;

        public WithdrawRecordViewModel WithdrawRecordVM 
        { 
            get { return DataContext as WithdrawRecordViewModel; }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet ();

            this.SetContentWithHeader (Resource.Layout.WithdrawRecordView);

            listView = FindViewById<MvxListViewWithHeader>(Resource.Id.listview);
            HeaderMvxAdapter adapter = listView.Adapter as HeaderMvxAdapter;
            mAdapter = new ListAdapter(this, BindingContext);
            // A new HeaderMvxAdapter puts the old headers and footers around mAdapter. If the
            // layout's adapter is not a HeaderMvxAdapter, the list is left with no adapter.
            listView.Adapter = adapter != null ? new HeaderMvxAdapter(adapter.Headers, adapter.Footers, mAdapter) : null;
            listView.SetOnScrollListener(this);

            if (WithdrawRecordVM != null)
            {
                // The view model runs this command when a load ends, which lets OnScroll request
                // the next page.
                WithdrawRecordVM.LoadMoreComplatedCommand = new MvxCommand(() => isLoading = false);
            }
        }

        public void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            if(mAdapter == null || WithdrawRecordVM == null)
                return;
            start_index = firstVisibleItem;
            end_index = firstVisibleItem + visibleItemCount;

            if(!WithdrawRecordVM.HasMore)
                return;

            if(isLoading)
                return;

            // Only record items are counted here; month header items and header and footer rows
            // are left out so the count matches TotalCount.
            var records = WithdrawRecordVM.WithdrawRecords;
            if(records != null && records.Count(r => !r.IsHeader) >= WithdrawRecordVM.TotalCount)
                return;

            // For example, a first visible row of 20 and 6 visible rows in a list of 26 rows,
            // headers and footers included, means the last row is shown and a load may start.
            if((firstVisibleItem + visibleItemCount) != totalItemCount)
                return;

            if(WithdrawRecordVM.LoadMoreCommand != null)
            {
                // If the command can't run now, isLoading stays false and a later scroll event
                // tries again.
                if(!WithdrawRecordVM.LoadMoreCommand.CanExecute(null))
                    return;

                isLoading = true;
                WithdrawRecordVM.LoadMoreCommand.Execute(null);
            }
        }

        public void OnScrollStateChanged (AbsListView view, Android.Widget.ScrollState scrollState)
        {

        }

        /// <summary>
        /// Shows month header items and record items from one collection of WithdrawRecord, each
        /// with its own layout. The row count and the row types come from ItemsSource, which has to
        /// be an ObservableCollection of WithdrawRecord.
        /// </summary>
        public class ListAdapter : MvxAdapter
        {
            /// <summary>
            /// HEADER and BODY are 0 and 1 because Android expects view types from 0 up to
            /// ViewTypeCount minus one.
            /// </summary>
            const int HEADER = 0;
            const int BODY = 1;
            private ObservableCollection<WithdrawRecord> withdrawRecords;

            public ListAdapter(Context context, IMvxAndroidBindingContext bindingContext)
                : base(context, bindingContext)
            {
                var vm = bindingContext.DataContext as WithdrawRecordViewModel;
                if (vm != null)
                {
                    withdrawRecords = vm.WithdrawRecords;
                }
            }

            public override int Count
            {
                get
                {
                    if (ItemsSource != null)
                    {
                        return (ItemsSource as ObservableCollection<WithdrawRecord>).Count;
                    }
                    // With no ItemsSource, the list shows no rows.
                    return 0;
                }
            }

            public override int GetItemViewType(int position)
            {
                var source = ItemsSource as ObservableCollection<WithdrawRecord>;
                try
                {
                    if (source == null)
                    {
                        return BODY;
                    }
                    else if (source[position].IsHeader)
                    {
                        return HEADER;
                    }
                    else
                    {
                        return BODY;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while looking up the item, such as a position past the end of
                    // the collection, gives BODY instead of an exception.
                    return BODY;
                }
            }

            public override int ViewTypeCount
            {
                get { return 2; }
            }
            /// <summary>
            /// The templateId passed in is replaced by one chosen from the item. A null item gets
            /// the plain cell and a month header gets the month cell. A record gets
            /// WithdrawRecordViewCell2 only when it failed to settle and has a FailMsg.
            /// </summary>
            protected override View GetBindableView(View convertView, object dataContext, int templateId)
            {
                var item = dataContext as WithdrawRecord;

                if (item == null)
                {
                    templateId = Resource.Layout.WithdrawRecordViewCell;
                }
                else if (item != null && item.IsHeader)
                {
                    templateId = Resource.Layout.WithdrawRecordViewCellMonth;
                } 
                else if (item != null && !item.IsHeader)
                {
                    // A record with Status SettleFail but an empty FailMsg still uses the plain
                    // cell.
                    if (item.Status == EnumSettleStatusModel.SettleFail
                        && !string.IsNullOrEmpty(item.FailMsg))
                    {
                        templateId = Resource.Layout.WithdrawRecordViewCell2;
                    }
                    else
                    {
                        templateId = Resource.Layout.WithdrawRecordViewCell;
                    }
                   
                }

                return base.GetBindableView(convertView, dataContext, templateId);
            }
        }
    }
}
