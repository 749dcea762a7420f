/*
 * Drives one category tab of the home screen. It pages a product list from /product/load and
 * exposes it two ways for binding: as a flat list and as two-per-row pairs. Refresh and LoadMore
 * both build their request through GetSearchData, which reads the shared state: search text, group
 * id, page index, the chosen sort and the filter. The rank, profit and filter setters therefore
 * only change that state and then call Refresh. Refresh resets to page 1 and replaces both lists
 * through LoadDataAsync, while LoadMore advances the page and appends through LoadMoreAsync. Both
 * loaders report through LoadMoreComplatedCommand, which a view can replace.
 */
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Prilara.Core.Commands;
using Prilara.Core.Helper;

namespace Prilara.Core.ViewModels
{
    public class HomeTabsViewModel : MvxViewModel
    {
        /// <summary>
        /// Raw text of the last refresh response. LoadDataAsync skips re-parsing when a new
        /// response equals it and both lists already hold items.
        /// </summary>
        private string lastResultStr;
        private int groupId;
        /// <summary>
        /// One-based page number sent as pg. Refresh resets it, LoadMore bumps it, and the server's
        /// CurrentPage overwrites it after each successful load.
        /// </summary>
        private int pageIndex = 1;
        private bool _isRefresh;
        private bool _isLoading;
        private bool _hasMore = true;
        private int _totalCount;
        private ObservableCollection<TabsDoubleProduct> allDoubleProduct;
        private ObservableCollection<Product> allProduct;
        /// <summary>
        /// Profit sort rule. LiRunCommand flips it between MinProfit and MinProfitDesc, and
        /// GetSearchData uses it only while isRank is false.
        /// </summary>
        private string LiRunRule = "MinProfit";
        /// <summary>
        /// Chooses which sort fills the order field: true uses RankSelectItem.Rule, false uses
        /// LiRunRule. Whichever of the rank setter or the profit command ran last wins.
        /// </summary>
        private bool isRank = true;
        private string searchContent = "";
        /// <summary>
        /// The initial colors highlight the rank and filter labels and grey the profit label, which
        /// matches isRank starting as true.
        /// </summary>
        private MvxColor filtrateTextColor = ThemeTextColor;
        private MvxColor rankTextColor = ThemeTextColor;
        private MvxColor lirunTextColor = DefaultTextColor;
        private string lirunOrderBy = "ASC";
        /// <summary>
        /// This default equals the first Rank entry, so the first query orders by DoubleRule.
        /// </summary>
        private OrderBy rankSelectItem = new OrderBy { Rule = "DoubleRule", Text = "综合排序", IsSelected = true };
        private string lirunSelectItem = "利润";
        /// <summary>
        /// Type -1 is sent as ishaitao=-1. Only Type 2 makes GetSearchData send notContainsShopId
        /// instead.
        /// </summary>
        private Selector filtrateItem = new Selector { Type = -1, Text = "全部", IsSelected = true };


        /// <summary>
        /// Placeholder until a view assigns a real command. Both loaders execute it once a page has
        /// been handled.
        /// </summary>
        private ICommand loadMoreComplatedCommand = new NoCommand();
        /// <summary>
        /// These are static, so they are set before any instance exists, including the instance
        /// fields above that copy them.
        /// </summary>
        private static readonly MvxColor DefaultTextColor = new MvxColor(102, 102, 102, 255);
        private static readonly MvxColor ThemeTextColor = new MvxColor(242, 32, 103, 255);

        /// <summary>
        /// Only stores the group id. Nothing is requested until LoadData, Search, or a sort or
        /// filter change.
        /// </summary>
        public HomeTabsViewModel(int groupid)
        {
            this.GroupId = groupid;
        }

        /// <summary>
        /// HomeViewModel calls this when the tab is selected. Each call reloads page 1 with the
        /// current sort and filter.
        /// </summary>
        public void LoadData()
        {
            this.Refresh();

        }

        public void Search(string content)
        {
            // The text is stored before the reload because GetSearchData reads SearchContent to
            // build the name field.
            this.SearchContent = content;
            this.Refresh();
        }


        public string SearchContent
        {
            get
            {
                return this.searchContent;
            }
            set
            {
                this.searchContent = value;
                this.RaisePropertyChanged(() => this.SearchContent);
            }
        }

        public MvxColor FiltrateTextColor
        {
            get
            {
                return this.filtrateTextColor;
            }
            set
            {
                this.filtrateTextColor = value;
                this.RaisePropertyChanged(() => this.FiltrateTextColor);
            }
        }

        public MvxColor RankTextColor
        {
            get
            {
                return this.rankTextColor;
            }
            set
            {
                this.rankTextColor = value;
                this.RaisePropertyChanged(() => this.RankTextColor);
            }
        }

        public MvxColor LiRunTextColor
        {
            get
            {
                return this.lirunTextColor;
            }
            set
            {
                this.lirunTextColor = value;
                this.RaisePropertyChanged(() => this.LiRunTextColor);
            }
        }

        public string LiRunOrderBy
        {
            get
            {
                return lirunOrderBy;
            }
            set
            {
                this.lirunOrderBy = value;
                this.RaisePropertyChanged(() => this.LiRunOrderBy);
            }
        }

        #region ICommand

        
        /// <summary>
        /// 执行LoadMore命令
        /// </summary>
        public ICommand LoadMoreCommand
        {
            // A new command object is made on every read, and each one runs LoadMore.
            get
            {
                return new MvxCommand(LoadMore);
            }
        }


        /// <summary>
        /// 排序对象
        /// </summary>
        public OrderBy RankSelectItem
        {
            get
            {
                return rankSelectItem;
            }
            // Any assignment, even of the same item, switches isRank back on and reloads.
            // Listeners are notified before the reload starts.
            set
            {
                rankSelectItem = value;
                this.RaisePropertyChanged(() => this.RankSelectItem);
                OnRankChanged();
            }
        }

        /// <summary>
        /// 综合，新品 排序
        /// </summary>
        public List<OrderBy> Rank
        {
            get
            {
                // The list is rebuilt on every read, so IsSelected changes on its items do not
                // persist. Only the Rule values reach the request.
                return new List<OrderBy>()
                {
                    new OrderBy{ Rule="DoubleRule", Text="综合排序" ,IsSelected=true},
                    new OrderBy{Rule="CreateTimeDesc",Text="新品",IsSelected=false}
                };
            }
        }

        /// <summary>
        /// 综合排序 新品排序 改变 重新加载数据
        /// </summary>
        private void OnRankChanged()
        {
            // 显示综合，新品排序 优先
            isRank = true;
            // 重新加载数据
            Refresh();
            // 将排序 显示为主题色
            RankTextColor = ThemeTextColor;
            // 将利润排序 显示为 灰色
            LiRunTextColor = DefaultTextColor;
        }

        /// <summary>
        /// 利润
        /// </summary>
        public string LiRunSelectItem
        {
            get
            {
                return lirunSelectItem;
            }
            // Setting this only raises a notification. The profit reload is driven by
            // LiRunCommand.
            set
            {
                lirunSelectItem = value;
                this.RaisePropertyChanged(() => this.LiRunSelectItem);
            }
        }


        /// <summary>
        /// 利润绑定数据源
        /// </summary>
        public List<string> LiRun
        {
            get
            {
                // A single-entry source for the profit label. Choosing it does nothing by itself.
                return new List<string>()
                {
                    "利润"
                };
            }
        }


        /// <summary>
        /// 执行利润排序命令
        /// </summary>
        public ICommand LiRunCommand
        {
            get
            {
                // Each run flips direction. From the initial MinProfit, the first tap sends
                // MinProfitDesc and shows DESC, the second goes back to MinProfit and ASC, and so
                // on.
                return new MvxCommand(() =>
                {
                    // Puts the profit rule into the order field until a rank item is chosen again.
                    isRank = false;
                    // 利润倒序.
                    if (this.LiRunRule == "MinProfit")
                    {
                        this.LiRunRule = "MinProfitDesc";
                        LiRunOrderBy = "DESC";
                    }
                    // 利润升序
                    else
                    {
                        this.LiRunRule = "MinProfit";
                        LiRunOrderBy = "ASC";
                    }
                    // GetSearchData reads LiRunRule, so the toggle above has to happen before this
                    // call.
                    this.Refresh();
                    // 将排序 显示为 灰色
                    RankTextColor = DefaultTextColor;
                    // 将利润排序 显示为 主题色
                    LiRunTextColor = ThemeTextColor;
                });
            }
        }


        /// <summary>
        /// 筛选 对象
        /// </summary>
        public Selector FiltrateItem
        {
            get
            {
                return filtrateItem;
            }
            set
            {
                // Unlike the rank setter, this leaves isRank alone, so the current rank or profit
                // sort stays in force while the filter changes.
                filtrateItem = value;
                this.RaisePropertyChanged(() => this.FiltrateItem);
                OnFiltrateChanged();
            }
        }

        /// <summary>
        /// 筛选排序 改变 重新加载数据
        /// </summary>
        private void OnFiltrateChanged()
        {
            // 重新加载数据
            Refresh();
            // 将排序 显示为主题色
            FiltrateTextColor = ThemeTextColor;
        }

        /// <summary>
        /// 筛选类型
        /// </summary>
        public List<Selector> Filtrate
        {
            get
            {
                // The Type values go to the request: -1, 0 and 1 as ishaitao, while 2 switches
                // GetSearchData to notContainsShopId.
                return new List<Selector>()
                {
                    new Selector{Type=-1 ,Text="全部",IsSelected=true},
                    new Selector{Type=0 ,Text="原创",IsSelected=false},
                    new Selector{Type=1 ,Text="进口",IsSelected=false},
                    new Selector{Type=2 ,Text="未上架" ,IsSelected=false}
                };
            }

        }


        #endregion

        /// <summary>
        /// Sent as operlabel, and matched by HomeViewModel.LoadTabsVM to find this tab. The setter
        /// raises no notification.
        /// </summary>
        public int GroupId
        {
            get
            {
                return groupId;
            }
            set
            {
                groupId = value;
            }
        }

        public string HasMoreText
        {
            get
            {
                return "没有更多了~";
            }
        }

        #region class

        public class OrderBy
        {
            public bool IsSelected { get; set; }
            public string Rule { get; set; }
            public string Text { get; set; }

            /// <summary>
            /// Returns Text so a picker bound to Rank shows the label.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        public class Selector
        {
            public int Type { get; set; }
            public string Text { get; set; }
            public bool IsSelected { get; set; }

            /// <summary>
            /// Returns Text so a picker bound to Filtrate shows the label.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        #endregion

        #region 数据

        /// <summary>
        /// 下拉刷新状态
        /// </summary>
        public bool IsRefresh
        {
            get { return _isRefresh; }
            set
            {
                _isRefresh = value; RaisePropertyChanged(() => IsRefresh);
            }
        }


        /// <summary>
        /// 上拉加载更多状态
        /// </summary>
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value; RaisePropertyChanged(() => IsLoading);
            }
        }

        /// <summary>
        /// 是否存在更多数据
        /// </summary>
        public bool HasMore
        {
            // LoadDataAsync sets this true before each refresh request, then replaces it with the
            // server's HasMore, or with false when the response has no usable data.
            get { return _hasMore; }
            set
            {
                _hasMore = value; RaisePropertyChanged(() => HasMore);
            }
        }

        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; RaisePropertyChanged(() => TotalCount); }
        }

        /// <summary>
        /// 加载更多动作完成时执行的命令
        /// </summary>
        public ICommand LoadMoreComplatedCommand
        {
            get { return loadMoreComplatedCommand; }
            set { loadMoreComplatedCommand = value; }
        }


        /// <summary>
        /// 双列数据
        /// </summary>
        public ObservableCollection<TabsDoubleProduct> AllDoubleProduct
        {
            get
            {
                return allDoubleProduct;
            }
            set
            {
                allDoubleProduct = value;
                RaisePropertyChanged(() => AllDoubleProduct);
            }
        }

        /// <summary>
        /// 单列数据
        /// </summary>
        public ObservableCollection<Product> AllProduct
        {
            get
            {
                return allProduct;
            }
            set
            {
                allProduct = value;
                RaisePropertyChanged(() => AllProduct);
            }
        }

        #endregion

        /// <summary>
        /// 默认请求参数
        /// </summary>
        /// <returns></returns>
        private string[] GetDefaultData()
        {
            // Builds a fixed first-page query ordered by DoubleRule. It ignores the search text,
            // the page index and the sort state.
            string[] data = new string[] {
                "name=",
                  "operlabel=" + GroupId,
                  "pg=1",
                  "order=DoubleRule",
                  "ishaitao=" + FiltrateItem.Type
            };
            return data;
        }

        /// <summary>
        /// 搜索请求参数
        /// </summary>
        /// <returns></returns>
        private string[] GetSearchData()
        {
            // Example: after one profit tap, with search "tea", group 7, page 2 and filter Type 0,
            // the fields are name=tea, operlabel=7, pg=2, order=MinProfitDesc, ishaitao=0.
            string order = "";
            // 如果是综合，新品排序
            if (isRank)
            {
                order = RankSelectItem.Rule;
            }
            // 利润排序
            else
            {
                order = LiRunRule;
            }
            string[] data;
            // 如果要搜索的商品类型是 “未上架”
            if (FiltrateItem.Type == 2)
            {
                // For Type 2, ishaitao is dropped and the logged-in user's id is sent as
                // notContainsShopId.
                data = new string[] {
                "name=" + SearchContent,
                  "operlabel=" + GroupId,
                  "pg=" + pageIndex,
                  "order=" + order,
                  "notContainsShopId="+ Config.LoginUserId
            };
            }
            else
            {
                data = new string[] {
                "name=" + SearchContent,
                  "operlabel=" + GroupId,
                  "pg=" + pageIndex,
                  "order=" + order,
                  "ishaitao=" + FiltrateItem.Type
            };
            }
            return data;
        }

        /// <summary>
        /// 重新加载数据
        /// </summary>
        private void Refresh()
        {
            // The page is reset first because GetSearchData reads pageIndex.
            pageIndex = 1;
            string[] data = GetSearchData();
            // Passing true makes LoadDataAsync replace both lists instead of appending to them.
            this.LoadDataAsync(data, true);
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        protected void LoadMore()
        {
            // Incremented before the request; if the request fails, LoadMoreAsync steps it back.
            pageIndex++;
            string[] data = GetSearchData();
            this.LoadMoreAsync(data);
        }

        /// <summary>
        /// Declared async void, so callers carry on at the first await and have nothing to await.
        /// </summary>
        private async void LoadDataAsync(string[] data, bool isRefresh = false)
        {
            IsRefresh = true;
            // HasMore counts as true until the response says otherwise.
            HasMore = true;
            AppUrl appUrl = new AppUrl("/product/load");

            var result = await HttpTools.RequestAsync(appUrl, data);

            // Parsing is skipped only when the response text equals the last one and both lists
            // are non-empty. In that case LoadMoreComplatedCommand is not run either, but
            // IsRefresh is still cleared.
            if (lastResultStr != result || AllProduct == null || this.AllProduct.Count <= 0 || this.AllDoubleProduct == null || this.AllDoubleProduct.Count <= 0)
            {
                // The text is stored before parsing, so a response that fails to parse is
                // remembered too.
                lastResultStr = result;
                // 解析json数据
                var model = JsonHelper.Deserialize<ResultBase<PagerModel<List<Product>>>>(result);

                if (model != null && model.data != null && model.data.Data != null)
                {
                    // Both lists are replaced when either is missing or on a refresh. Otherwise
                    // the page is appended to both.
                    if ((AllProduct == null) || (AllDoubleProduct == null) || (isRefresh))
                    {
                        this.AllProduct = new System.Collections.ObjectModel.ObservableCollection<Product>(model.data.Data);
                        this.AllDoubleProduct = new ObservableCollection<TabsDoubleProduct>(GetDoubleProductList(model.data.Data));
                    }
                    else
                    {
                        this.AllProduct.AddRange(model.data.Data);
                        this.AllDoubleProduct.AddRange(GetDoubleProductList(model.data.Data));
                    }
                    // The server's page number replaces the local one, so the next LoadMore asks
                    // for CurrentPage + 1.
                    pageIndex = model.data.CurrentPage;
                    HasMore = model.data.HasMore;
                    TotalCount = model.data.TotalCount;
                }
                else
                {
                    // A null model or missing data ends paging for this list.
                    HasMore = false;
                }
                LoadMoreComplatedCommand.Execute(null);

            }
            IsRefresh = false;
        }

        /// <summary>
        /// Uses the typed RequestAsync overload, so there is no raw text to compare and every
        /// result is processed.
        /// </summary>
        private async void LoadMoreAsync(string[] data, bool isRefresh = false)
        {
            IsLoading = true;
            AppUrl appUrl = new AppUrl("/product/load");
            var model = await HttpTools.RequestAsync<ResultBase<PagerModel<List<Product>>>>(appUrl, data);


            if (model != null && model.data != null && model.data.Data != null)
            {
                if ((AllProduct == null) || (AllDoubleProduct == null) || (isRefresh))
                {
                    this.AllProduct = new System.Collections.ObjectModel.ObservableCollection<Product>(model.data.Data);
                    this.AllDoubleProduct = new ObservableCollection<TabsDoubleProduct>(GetDoubleProductList(model.data.Data));
                }
                else
                {
                    this.AllProduct.AddRange(model.data.Data);
                    this.AllDoubleProduct.AddRange(GetDoubleProductList(model.data.Data));
                }
                // Same bookkeeping as LoadDataAsync: the server's page, more-flag and total
                // replace the local values.
                pageIndex = model.data.CurrentPage;
                HasMore = model.data.HasMore;
                TotalCount = model.data.TotalCount;
                // The lists now hold more than the last first page, so the next refresh must rebuild them.
                lastResultStr = null;
            }
            else
                pageIndex--;

            // Runs on success and failure alike, after a failed load has stepped pageIndex back,
            // so a retry asks for the same page.
            LoadMoreComplatedCommand.Execute(null);
            IsLoading = false;
        }


        /// <summary>
        /// Pairs products into rows. Example: five products give rows (0,1), (2,3) and (4,null),
        /// and the last row hides its second cell. A null or empty input gives an empty list.
        /// </summary>
        private List<TabsDoubleProduct> GetDoubleProductList(List<Product> list)
        {
            var allList = new List<TabsDoubleProduct>();
            if (list == null || list.Count <= 0)
            {
                return allList;
            }
            for (int i = 0; i < list.Count; i += 2)
            {
                TabsDoubleProduct product;
                if (i + 1 < list.Count)
                {
                    product = new TabsDoubleProduct(list[i], list[i + 1], this);
                }
                else
                {
                    product = new TabsDoubleProduct(list[i], null, this);
                }
                allList.Add(product);
            }
            return allList;
        }

        /// <summary>
        /// TabsDoubleProduct rows call this with a product id. The detail URL, the product id and
        /// the logged-in user id go to ShopProductDetailViewModel as string parameters.
        /// </summary>
        public void NavigationProductDetail(int productid)
        {
            AppUrl appUrl = new AppUrl("/product/detail?productid=" + productid);
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("url", appUrl.Url);
            dic.Add("productid", productid.ToString());
            dic.Add("userid", Config.LoginUserId.ToString());
            this.ShowViewModel<ShopProductDetailViewModel>(dic);
        }
    }

}
