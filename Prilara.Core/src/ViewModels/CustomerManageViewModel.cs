/*
 * Shows one customer's contact details and a paged list of that customer's purchase records
 * fetched over HTTP. Init stores the contact fields it is given and loads the first page. Refresh
 * resets the page counter to 1 and replaces the list, while LoadMore advances the counter and
 * appends the next page. All three go through LoadDataAsync, which shares pageIndex, BuyHistory
 * and the loading flags with them. Tapping a record opens its order details through the adapter,
 * and the header's left button closes this view model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Cynovio.Temai.AppModel;
using Prilara.Core.Commands;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class CustomerManageViewModel : ViewModelBase
    {
        private readonly IMessager messager;
        public readonly IViewModelAdapter _viewModelAdapter;
        public CustomerManageViewModel(IMessager msg, IViewModelAdapter vma)
        {
            this.messager = msg;
            this._viewModelAdapter = vma;
            this.Header = new HeaderViewModel();
            this.Header.Title = "客户管理";
            this.Header.HeaderLeft = "\uE676";
            this.Header.HeaderLeftCommand = new MvxCommand(() => { Close(this); });
        }

        /// <summary>
        /// Being async void, Init returns to its caller at the first await, so the first page may
        /// arrive after navigation completes; totalamount is shown as passed in and is not computed
        /// from the loaded records.
        /// </summary>
        public async void Init(string name, string phone, string weixin, string qq, string totalamount)
        {
            this.Name = name;
            this.Phone = phone;
            this.Weixin = weixin;
            this.QQ = qq;
            this.TotalAmount = totalamount;
            await LoadDataAsync();
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { this.name = value; RaisePropertyChanged(() => Name); }
        }

        private string phone;
        public string Phone
        {
            get { return phone; }
            set { this.phone = value; RaisePropertyChanged(() => Phone); }
        }

        private string weixin;
        public string Weixin
        {
            get { return weixin; }
            set { this.weixin = value; RaisePropertyChanged(() => Weixin); }
        }

        private string qq;
        public string QQ
        {
            get { return qq; }
            set { this.qq = value; RaisePropertyChanged(() => QQ); }
        }

        private int totalHistoryCount;
        public int TotalHistoryCount
        {
            get { return totalHistoryCount; }
            set { this.totalHistoryCount = value; RaisePropertyChanged(() => TotalHistoryCount); }
        }

        private string totalAmount;
        public string TotalAmount
        {
            get { return totalAmount; }
            set { this.totalAmount = value; RaisePropertyChanged(() => TotalAmount); }
        }

        /// <summary>
        /// LoadMore executes this after every load, whether the request succeeded or not, so the
        /// view can end its load-more indicator.
        /// </summary>
        public ICommand LoadMoreComplatedCommand { get; set; } = new NoCommand();
        /// <summary>
        /// Each read of these properties builds a new command instance.
        /// </summary>
        public ICommand RefreshCommand { get { return new MvxCommand(this.Refresh); } }
        public ICommand LoadMoreCommand { get { return new MvxCommand(this.LoadMore); } }
        /// <summary>
        /// The tapped record's OrderId goes into the details URL as its orderid parameter.
        /// </summary>
        public ICommand GoToBuyHistoryDetailCommand { get { return new MvxCommand<BuyHistory>(item => { AppUrl url = new AppUrl("/agent/order/details", "orderid=" + item.OrderId); _viewModelAdapter.ShowViewModel(url.Url, this); }); } }


        public string HasMoreText { get { return "没有更多了~"; } }
        private bool _isLoading;
        public bool IsLoading
        {
            get { return _isLoading; }
            set { _isLoading = value; RaisePropertyChanged(() => IsLoading); }
        }

        private bool _isRefresh;
        public bool IsRefresh
        {
            get { return _isRefresh; }
            set { _isRefresh = value; RaisePropertyChanged(() => IsRefresh); }
        }

        /// <summary>
        /// Starts true so the list may ask for more before the first response sets the real value.
        /// </summary>
        private bool _hasMore = true;
        public bool HasMore
        {
            get { return _hasMore; }
            set { _hasMore = value; RaisePropertyChanged(() => HasMore); }
        }

        /// <summary>
        /// Pages are 1-based; LoadMore advances this before the request, and a successful response
        /// overwrites it with the server's CurrentPage.
        /// </summary>
        int pageIndex = 1;
        int pageSize = 10;
        private int _totalCount;
        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; RaisePropertyChanged(() => TotalCount); }
        }

        ObservableCollection<BuyHistoryWrap> buyHistory;
        public ObservableCollection<BuyHistoryWrap> BuyHistory
        {
            get { return buyHistory; }
            set { buyHistory = value; RaisePropertyChanged(() => BuyHistory); }
        }

        /// <summary>
        /// 加载客户的消费记录
        /// </summary>
        /// <param name="isRefresh"></param>
        async private Task LoadDataAsync(bool isRefresh = false)
        {
            IsLoading = true;
            // The customer is identified by Name and Phone, so the query for the second page reads
            // pageindex=2 and pagesize=10 alongside them.
            string url = (string)new AppUrl("/agent/customer/buyhistory",
                               "userRealname=" + Name, "phone=" + Phone,
                               "pageindex=" + pageIndex, "pagesize=" + pageSize);
            var result = await HttpTools.RequestAsync<ResultBase<PagerModel<List<BuyHistoryWrap>, int, double>>>(url);
            if (result == null)
            {
                messager.Alert("您的网络状况不甚佳");
                // A failed load-more steps the counter back so the same page is requested again.
                if (!isRefresh && pageIndex > 1)
                    pageIndex--;
            }
            // A response that arrives without data changes neither the list nor the page counter
            // and raises no alert.
            if (result != null && result.data != null && result.data.Data != null)
            {
                // The first load and every refresh replace the whole collection and raise
                // BuyHistory; later pages are appended to the existing collection.
                if (this.BuyHistory == null || isRefresh)
                {
                    this.BuyHistory = new ObservableCollection<BuyHistoryWrap>(result.data.Data);
                }
                else
                {
                    this.BuyHistory.AddRange(result.data.Data);
                }
                this.HasMore = result.data.HasMore;
                this.pageIndex = result.data.CurrentPage;
                this.TotalCount = result.data.TotalCount;
                // TotalHistoryCount takes the response's Ready1 value, separate from TotalCount.
                this.TotalHistoryCount = result.data.Ready1;
            }
            // IsLoading is cleared on both the success and the network-failure paths.
            IsLoading = false;
        }

        /// <summary>
        /// 下拉刷新客户消费记录
        /// </summary>
        async protected void Refresh()
        {
            // IsRefresh stays set for the whole request, so the pull-to-refresh indicator lasts
            // until the reload finishes.
            IsRefresh = true;
            pageIndex = 1;
            await LoadDataAsync(true);
            IsRefresh = false;
        }

        /// <summary>
        /// 上拉加载更多消费记录
        /// </summary>
        async protected void LoadMore()
        {
            // After page 2 has loaded, this requests page 3; if that request returns nothing,
            // LoadDataAsync steps the counter back to 2 so the next attempt asks for page 3 again.
            pageIndex++;
            await LoadDataAsync();
            LoadMoreComplatedCommand.Execute(null);
        }


    }
}
