/*
 * Keeps a paged list of customers fetched from a remote endpoint and supports a first load,
 * refresh and load-more. The constructor builds a header whose left command closes the view, then
 * starts the first load. Refresh resets the page to 1 and replaces the list, while LoadMore moves
 * to the next page and appends to it. Both go through LoadDataAsync, which shares pageIndex and
 * pageSize with them and sets IsLoading while a request runs. Selecting a customer opens the
 * manage view and passes that customer's fields to it as string parameters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Prilara.Core.Services;
using Prilara.Core.Helper;
namespace Prilara.Core.ViewModels
{
    /// <summary>
    /// 客户列表视图模型
    /// </summary>
    public class CustomerListViewModel : ViewModelBase
    {
        private readonly IMessager messager;
        /// <summary>
        /// 客户列表视图
        /// </summary>
        public CustomerListViewModel(IMessager msg)
        {
            this.messager = msg;

            Header = new HeaderViewModel() {
                Title="客户管理",
                HeaderLeft="\uE676",
                HeaderLeftCommand=new MvxCommand(()=>this.Close(this)),
            };
            // Starts the first page request without awaiting it, so the constructor can return
            // while Customer is still null.
            InitializeViewModel();
        }

        /// <summary>
        /// 初始化视图模型
        /// </summary>
        protected async void InitializeViewModel()
        {
           await LoadDataAsync();
        }
        #region 属性
        /// <summary>
        /// Has a default value so that LoadMore's Execute call has a target before the view assigns
        /// its own command.
        /// </summary>
        private System.Windows.Input.ICommand loadMoreComplatedCommand = new Commands.NoCommand(); //加载更多完成 事件命令
        public System.Windows.Input.ICommand LoadMoreComplatedCommand
        {
            get { return loadMoreComplatedCommand; }
            set { loadMoreComplatedCommand = value; }
        }

        /// <summary>
        /// 刷新命令
        /// </summary>
        public System.Windows.Input.ICommand RefreshCommand
        {
            // Each read builds a new command bound to Refresh; LoadMoreCommand below works the
            // same way with LoadMore.
            get { return new MvxCommand(Refresh); }
        }
        /// <summary>
        /// 加载更多命令
        /// </summary>
        public System.Windows.Input.ICommand LoadMoreCommand
        {
            get { return new MvxCommand(LoadMore); }
        }

        /// <summary>
        /// 跳转到客户管理详细界面
        /// </summary>
        public ICommand GoToCustomerMsCommand
        {
            get {
                // Every field is passed as a string, so TotalAmount reaches the manage view as the
                // text from its ToString.
                return new MvxCommand<Customer>(item => {
                    var dict = new Dictionary<string, string>();
                    dict.Add("name", item.RealName);
                    dict.Add("phone", item.Mobile);
                    dict.Add("weixin", item.WeiXin);
                    dict.Add("qq", item.QQ);
                    dict.Add("totalamount", item.TotalAmount.ToString());
                    ShowViewModel<CustomerManageViewModel>(dict);
                });
            }
        }

        /// <summary>
        /// 没有更多数据时的提示文本
        /// </summary>
        public string HasMoreText
        {
            get
            {
                return "没有更多了~";
            }
        }



        /// <summary>
        /// 数据是否正在加载中
        /// </summary>
        private bool _isLoading = false;
        public bool IsLoading
        {
            get { return _isLoading; }
            set { _isLoading = value; RaisePropertyChanged(() => IsLoading); }
        }

        /// <summary>
        /// 是否刷新中
        /// </summary>
        private bool _isRefresh = false;
        public bool IsRefresh
        {
            get { return _isRefresh; }
            set { _isRefresh = value; RaisePropertyChanged(() => IsRefresh); }
        }

        /// <summary>
        /// 是否还有更多数据
        /// </summary>
        private bool _hasMore = true;
        public bool HasMore
        {
            get { return _hasMore; }
            set { _hasMore = value; RaisePropertyChanged(() => HasMore); }
        }

        /// <summary>
        /// 总条数
        /// </summary>
        private int _totalCount = 0;
        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; RaisePropertyChanged(() => TotalCount); }
        }


        #region Customer 客户列表 属性change事件
        private ObservableCollection<Customer> customer;
        /// <summary>
        /// 我的客户列表
        /// </summary>
        public ObservableCollection<Customer> Customer
        {
            get { return customer; }
            set { customer = value; RaisePropertyChanged(() => Customer); }
        }
        #endregion 

        #endregion

        #region 行为
        private int pageIndex = 1;  //当前页
        private int pageSize = 10;  //每页数据量

        /// <summary>
        /// 加载数据
        /// </summary>
        private async Task LoadDataAsync(bool isRefresh = false)
        {
            this.IsLoading = true;
            // Sends the page size and current index as query parts; for example, after one
            // LoadMore from page 1 the request carries pagesize=10 and pageindex=2.
            var result = await HttpTools.RequestAsync<ResultBase<PagerModel<List<Customer>>>>(new AppUrl("/agent/customer/list", new string[] { "pagesize=" + this.pageSize , "pageindex=" + this.pageIndex}));

            //错误处理
            if (result == null)
                this.messager.Alert("您的网络状况不甚佳");
            // A null response raises the alert and then falls through to the page rollback in the
            // else branch below.
            if (result != null && result.data != null && result.data.Data != null)
            {
                //赋值操作
                if (this.Customer == null || isRefresh)
                    this.Customer = new ObservableCollection<Customer>(result.data.Data);
                else
                    //追加操作
                    this.Customer.AddRange(result.data.Data);
                this.TotalCount = result.data.TotalCount;
                this.HasMore = result.data.HasMore;
                // The page number the server reports replaces the local index, so the next
                // LoadMore counts on from it.
                this.pageIndex =  result.data.CurrentPage; 
            }
               
            else if (!isRefresh && this.pageIndex > 1)
                this.pageIndex = this.pageIndex - 1; //加载失败  回退pageindex

            this.IsLoading = false;
        }

        /// <summary>
        /// 刷新操作
        /// </summary>
        protected async void Refresh()
        {
            // IsRefresh stays true for the whole reload, so the view can show its refresh state
            // until the data is in place.
            this.IsRefresh = true;
            this.pageIndex = 1;
            await LoadDataAsync(true);
            this.IsRefresh = false;
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        protected async void LoadMore()
        {
            // The index is raised before the request; if that request returns no data,
            // LoadDataAsync lowers it again so the same page is requested next time.
            this.pageIndex = this.pageIndex + 1;  //加载更多  pageindex+1
            await LoadDataAsync();
            // Runs after the page has been appended or rolled back, which tells the view that the
            // load-more has finished.
            this.LoadMoreComplatedCommand.Execute(null);
        }
       
        #endregion
    }
}
