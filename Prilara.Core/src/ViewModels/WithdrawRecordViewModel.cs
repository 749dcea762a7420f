/*
 * Loads a paged list of agent settlement logs from the server and turns it into one flat list
 * grouped by month for display. The constructor starts the first page load, and LoadMoreCommand
 * moves pageIndex forward and loads the next page through the same LoadDataAsync. Each successful
 * load adds to the stored settleLogs, then clears WithdrawRecords and rebuilds it from all logs so
 * far: one header row per month, followed by that month's entries. Paging state comes from the
 * server response, and a completion command runs after each first or further load.
 */
using Cynovio.Temai.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Prilara.Core.Helper;
using Prilara.Core.Commands;

namespace Prilara.Core.ViewModels
{
    public class WithdrawRecordViewModel : ViewModelBase
    {
        bool isLoading;
        bool isRefresh;
        int _totalCount;

        /// <summary>
        /// 当前页数
        /// </summary>
        int pageIndex = 1;

        /// <summary>
        /// 加载记录
        /// </summary>
        List<AgentSettleLog> settleLogs = new List<AgentSettleLog>();

        /// <summary>
        /// Starts the first load without awaiting it, so the view model is constructed before any
        /// data arrives.
        /// </summary>
        public WithdrawRecordViewModel()
        {
            this.MakeDefaultHeader("提现记录");
            LoadData();
        }

        /// <summary>
        /// Runs LoadComplatedCommand only after the first page has finished, even when the response
        /// was null, so a view that swapped in its own command by then gets it executed.
        /// </summary>
        async void LoadData()
        {
            await LoadDataAsync();
            LoadComplatedCommand.Execute(null);
        }

        /// <summary>
        /// 提现记录
        /// </summary>
        ObservableCollection<WithdrawRecord> withdrawRecords = new ObservableCollection<WithdrawRecord>();
        public ObservableCollection<WithdrawRecord> WithdrawRecords
        {
            get
            {
                return withdrawRecords;
            }
            set
            {
                withdrawRecords = value;
                RaisePropertyChanged(() => WithdrawRecords);
            }
        }

        /// <summary>
        /// Fixed text that does not depend on HasMore.
        /// </summary>
        public string HasMoreText
        {
            get
            {
                return "没有更多了~";
            }
        }

        /// <summary>
        /// 加载中
        /// </summary>
        public bool IsLoading
        {
            get
            {
                return isLoading;
            }
            set
            {
                isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }

        /// <summary>
        /// 刷新中
        /// </summary>
        public bool IsRefresh
        {
            get
            {
                return isRefresh;
            }
            set
            {
                isRefresh = value;
                RaisePropertyChanged(() => IsRefresh);
            }
        }

        /// <summary>
        /// Starts true so that loading more is allowed before the first response sets it.
        /// </summary>
        bool hasMore = true;
        public bool HasMore
        {
            get
            {
                return hasMore;
            }
            set
            {
                hasMore = value;
                RaisePropertyChanged(() => HasMore);
            }
        }

        /// <summary>
        /// 总数
        /// </summary>
        public int TotalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                _totalCount = value;
                RaisePropertyChanged(() => TotalCount);
            }
        }

        bool isLoadComplated;
        public bool IsLoadComplated
        {
            get
            {
                return isLoadComplated;
            }
            set
            {
                isLoadComplated = value;
                RaisePropertyChanged(() => IsLoadComplated);
            }
        }

        public ICommand LoadMoreCommand
        {
            get
            {
                // A new command instance is built every time this property is read.
                return new Cirrious.MvvmCross.ViewModels.MvxCommand(async () =>
                {
                    await LoadMoreDataAsync();
                });
            }
        }

        ICommand loadMoreComplatedCommand = new NoCommand();
        public ICommand LoadMoreComplatedCommand
        {
            get
            {
                return loadMoreComplatedCommand;
            }
            set
            {
                loadMoreComplatedCommand = value;
            }
        }

        ICommand loadComplatedCommand = new NoCommand();
        public ICommand LoadComplatedCommand
        {
            get
            {
                return loadComplatedCommand;
            }
            set
            {
                loadComplatedCommand = value;
            }
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        /// <returns></returns>
        async Task LoadMoreDataAsync()
        {
            // The page is advanced before the request. If the response is null, pageIndex is
            // moved back to the previous value.
            pageIndex += 1;
            await LoadDataAsync();
            // Runs even when the page came back empty, so the view can still end its load-more
            // state.
            LoadMoreComplatedCommand.Execute(null);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <returns></returns>
        async Task LoadDataAsync()
        {
            this.IsLoading = true;
            // pageIndex is sent as the pg query value, so the constructor's call requests page 1.
            var url = new AppUrl("/agent/account/settledlog", "pg=" + pageIndex);
            var result = await HttpTools.RequestAsync<ResultBase<PagerModel<List<AgentSettleLog>>>>(url);
            if (result != null && result.data != null)
            {
                if(result.data.Data != null)
                {
                    // Logs build up across pages, so the grouping below covers every page loaded
                    // so far.
                    settleLogs.AddRange(result.data.Data);
                    // GroupBy keeps groups in the order their keys first appear, so month order
                    // follows the server's record order; each key is the four-digit year, 年, the
                    // two-digit month and 月.
                    var groupItems = settleLogs.GroupBy(sl => sl.UpdateTime.ToString("yyyy年MM月"));
                    // The displayed list is cleared and rebuilt rather than appended to, so a
                    // month split across two pages still ends up under a single header.
                    WithdrawRecords.Clear();
                    PrepareWithdrawRecords(groupItems);
                };
                // The server's current page replaces the local counter, so the next load-more
                // counts up from the page the server reports.
                pageIndex = result.data.CurrentPage;
                this.HasMore = result.data.HasMore;
                this.TotalCount = result.data.TotalCount;
                
            }
            else if (pageIndex > 1)
            {
                // Also reached when result is present but its data is null; page 1 is never
                // lowered, so a failed first load leaves pageIndex at 1.
                pageIndex -= 1;
            }
            this.IsLoading = false;
        }

        /// <summary>
        /// 准备提现记录
        /// </summary>
        /// <param name="items"></param>
        void PrepareWithdrawRecords(IEnumerable<IGrouping<string, AgentSettleLog>> items)
        {
            foreach (var item in items)
            {
                // Header rows reuse WithdrawRecord with IsHeader set and the month key in
                // TimeTitle, while entry rows put the day as MM-dd in that same property.
                WithdrawRecords.Add(new WithdrawRecord { IsHeader = true, TimeTitle = item.Key });
                //加载记录
                var rs = item.Select(item1 => new WithdrawRecord
                {
                    TimeTitle = item1.UpdateTime.ToString("MM-dd"),
                    Amount = item1.Amount,
                    StatusText = item1.StatusText,
                    UpdateTime = item1.UpdateTime,
                    CreateTime = item1.CreateTime,
                    Status = item1.Status,
                    FailMsg = item1.FailMsg
                }).ToList();
                WithdrawRecords.AddRange(rs);
            }
        }
    }

    /// <summary>
    /// One type serves as both month heading and entry row in a single list, and IsHeader is what
    /// tells them apart.
    /// </summary>
    public class WithdrawRecord : AgentSettleLog
    {
        /// <summary>
        /// 是否为大标题
        /// </summary>
        public bool IsHeader { get; set; }

        /// <summary>
        /// 时间标题
        /// </summary>
        public string TimeTitle { get; set; }
    }
}
