/*
 * Runs the home screen's first tab. It fetches the home page JSON from /agent/home/ and keeps it
 * in a CacheString, so the last copy can be shown at start. From that JSON it fills banners,
 * menus, news, ad slots, activity lists and the category tabs. VmStart must run first: it loads
 * the cache, subscribes to cart-count messages, and then InitializeViewModel either renders cached
 * data before refreshing or just refreshes. Refresh stores the new response on the cache, re-runs
 * LoadData, then reloads the paged all-products list through LoadMoreDataAsync, sharing pageindex
 * with LoadMore. Each other tab gets its own HomeTabsViewModel, loaded when TabChangedCommand
 * fires with its group id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using System.Windows.Input;
using Prilara.Core.Commands;
using Prilara.Core.Converters;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;
using Prilara.Core.Services;
using System.Reflection;
using System.Collections.ObjectModel;
using Cynovio.Temai.AppModel;
using Cynovio.Temai.AppModel.PageModel;

namespace Prilara.Core.ViewModels
{
    public class HomeViewModel : ViewModelBase
    {
        /// <summary>
        /// Every activity list built through GetTabListResult is registered with this task.
        /// </summary>
        private readonly CountDownTask _CountDownTask;

        /// <summary>
        /// Banner height as a fraction of screen width, used by PictureRollingHeight.
        /// </summary>
        public double PictureRollingSize
        {
            get { return 0.375; }
        }

        /// <summary>
        /// Holds the home response. Refresh sets NewString on it, and LoadData uses IsChanged and
        /// ToString to decide whether and what to parse.
        /// </summary>
        CacheString HomeViewCache = Mvx.IocConstruct<CacheString>();

        /// <summary>
        /// Raw activity lists, kept so tab switches can rebuild the wraps and ReSetCountDownSecond
        /// can age their StartTime values.
        /// </summary>
        List<ProductActivity> ZZJX_SOURCE, JJKS_SOURCE;

        /// <summary>
        /// News pairs: Key is the short line shown, and Value is what NewsClickCommand acts on.
        /// </summary>
        List<NameValuePair<string, string>> AllNews;

        /// <summary>
        /// Time of the last parse or countdown adjustment. ReSetCountDownSecond measures elapsed
        /// seconds from it.
        /// </summary>
        DateTime DataLoadTime;

        /// <summary>
        /// True while the news timer runs, so ChangeNews starts only one timer.
        /// </summary>
        bool IsAnimationing;

        /// <summary>
        /// Kept in a field because an MvvmCross messenger subscription lasts only while its token
        /// is referenced.
        /// </summary>
        MvxSubscriptionToken _mvxSubscriptionToken;

        /// <summary>
        /// Sets up only the header and the message box. No data loads until VmStart.
        /// </summary>
        public HomeViewModel(IMessageBox msgb)
        {
            _CountDownTask = new CountDownTask();

            this.Header = new HeaderViewModel();
            this.Header.Title = "逛市场";
            this.Header.HeaderLeft = "\ue60c";
            this.Header.HeaderRight = "\ue65c";

            this.Header.HeaderLeftCommand = new MvxCommand(() =>
            {
                this.ShowViewModel<HomeSearchViewModel>();
            });

            this.Header.HeaderRightCommand = new MvxCommand(ToCartNow);

            messageBox = msgb;
            messageBox.Title = "系统消息";
            messageBox.ButtonText = "知道了";
            // NewsClickCommand reuses this same box, so its title, button text and close action
            // are set once here.
            messageBox.ButtonClick = () =>
            {
                messageBox.Close();
            };
        }

        readonly Prilara.Core.Services.IMessageBox messageBox;

        public void VmStart()
        {
            HomeViewCache.Get(this);
            _mvxSubscriptionToken = Mvx.Resolve<IMvxMessenger>().Subscribe<PrilaraBgMessagecs>(OnMessagerChanged);

            // Reconnecting reruns the whole refresh path.
            ReconnectCommand = new MvxCommand(Refresh);

            InitializeViewModel();
        }

        /// <summary>
        /// Navigation goes through IViewModelAdapter with a cart URL built from the logged-in user
        /// id.
        /// </summary>
        private void ToCartNow()
        {
            var appurl = new AppUrl("/shopcart/list/" + Config.LoginUserId);
            var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
            viewAdapter.ShowViewModel(appurl.Url, this);


        }

        /// <summary>
        /// The message object is not read. The badge takes the static ShopCarCount.
        /// </summary>
        private void OnMessagerChanged(PrilaraBgMessagecs obj)
        {
            Header.Notify = PrilaraBgMessagecs.ShopCarCount;
        }


        public void InitializeViewModel()
        {
            // With cached text, the cached page is shown at once, the paged product list is
            // requested, and Refresh then fetches fresh data. Without cached text, only Refresh
            // runs.
            if (!string.IsNullOrWhiteSpace(HomeViewCache.ToString()))
            {
                LoadData();
                // Not awaited, so this request and Refresh's requests can be in flight together.
                LoadMoreDataAsync();
                Refresh();
            }
            else
            {
                Refresh();
            }
        }
        //页面数据加载。
        void LoadData()
        {
            // When the cache reports no change, nothing is re-parsed. The no-network mask appears
            // only if there is also no cached text and no tabs.
            if (!HomeViewCache.IsChanged)
            {
                if ((string.IsNullOrEmpty(HomeViewCache.ToString()) && HomeTabs == null) || (string.IsNullOrEmpty(HomeViewCache.ToString()) && HomeTabs.Count <= 0))
                {
                    this.NoNetWorkMaskVisibility = true;
                    this.NoNetWorkTip = "网络连接异常";
                }
                return;
            }
            // The cache is saved before parsing, so the stored text is the new response even if
            // parsing yields nothing.
            HomeViewCache.Save(this);
            var json = JsonHelper.Deserialize<ResultBase<HomePageModel_2_31>>(HomeViewCache.ToString());
            // ReSetCountDownSecond later subtracts the seconds elapsed since this moment from each
            // activity's StartTime.
            DataLoadTime = DateTime.Now;

            if (json != null && json.success && json.data != null)
            {
                // Image list for the rolling banner, in the same order as RollingPic, so a tapped
                // index maps back to its Url.
                List<string> bitList = new List<string>();
                if (json.data.RollAds != null)
                {
                    foreach (var item in json.data.RollAds)
                    {
                        bitList.Add(item.Image);
                    }
                }

                RollingPic = json.data.RollAds;
                RollingPicUrl = bitList;

                // A list with fewer than five entries leaves the previous menus in place, because
                // the five circle buttons read indices 0 to 4.
                if (json.data.HomeMenus != null && json.data.HomeMenus.Count >= 5) HomeMenus = json.data.HomeMenus;

                if (json.data.CategoryDic != null) {
                    // An empty or missing category list still yields one tab with key 0.
                    // InitTabsVM maps that first tab to this view model.
                    if (json.data.CategoryDic.Count == 0) {
                        json.data.CategoryDic.Add(new NameValuePair<int, string>() { Key = 0, Value = "首页" });
                    }
                    HomeTabs = WrapConverter.ConvertToTabsList(json.data.CategoryDic);
                    InitTabsVM();
                } else
                {
                    json.data.CategoryDic = new List<NameValuePair<int, string>>();
                    json.data.CategoryDic.Add(new NameValuePair<int, string>() { Key = 0, Value = "首页" });
                    HomeTabs = WrapConverter.ConvertToTabsList(json.data.CategoryDic);
                    InitTabsVM();
                }

                if (json.data.News != null)
                {
                    // The first item is shown immediately, and ChangeNews then cycles through all
                    // of them.
                    var item = json.data.News.FirstOrDefault();
                    if (item != null)
                    {
                        News = item.Key;
                        NewsFull = item.Value;
                    }
                    AllNews = json.data.News;

                    ChangeNews();
                }

                if (json.data.XianLiangTeMai != null)
                {
                    this.XianLiangTeMai = WrapConverter.ConvertToWrapperClass(json.data.XianLiangTeMai, this);
                }
                if (json.data.JinRiReMai != null)
                {
                    JinRiReMai = WrapConverter.ConvertToWrapperClass(json.data.JinRiReMai, this);
                }
                if (json.data.ZhengZaiJinXing != null)
                {
                    ZZJX_SOURCE = json.data.ZhengZaiJinXing;
                    // Built through GetTabListResult, which also registers the wraps with the
                    // countdown task.
                    ZhengZaiJinXing = GetTabListResult(ZZJX_SOURCE, false, true, false);
                }
                if (json.data.JiJiangKaiShi != null)
                {
                    JJKS_SOURCE = json.data.JiJiangKaiShi;
                    // This first list comes straight from GetProductActivityWrapList. JJKS later
                    // rebuilds it through GetTabListResult.
                    JiJiangKaiShi = new ObservableCollection<ProductActivityWrap>(GetProductActivityWrapList(json.data.JiJiangKaiShi, true, false, true));
                }
                if (json.data.AdAreas != null)
                {
                    // Tracks ad slots 1 to 5 that the response leaves unfilled. Example: areas
                    // with Sort 1 and 3 set ImageAds1 and ImageAds3, then slots 2, 4 and 5 get
                    // empty strings. Each Sort has to name an existing ImageAdsN property.
                    List<int> List_int = new List<int>() { 1, 2, 3, 4, 5 };
                    for (int i = 0; i < json.data.AdAreas.Count; i++)
                    {
                        PropertyInfo a = this.GetType().GetRuntimeProperty("ImageAds" + json.data.AdAreas[i].Sort);
                        a.SetValue(this, json.data.AdAreas[i].Image);
                        List_int.Remove(json.data.AdAreas[i].Sort);
                    }

                    for (int i = 0; i < List_int.Count; i++)
                    {
                        PropertyInfo a = this.GetType().GetRuntimeProperty("ImageAds" + List_int[i]);
                        a.SetValue(this, "");
                    }

                    AdAreas = json.data.AdAreas;
                }


                if (json.data.HomePlate != null)
                {
                    // Section headers are picked by plate ID. A missing ID gives null.
                    Header1 = json.data.HomePlate.FirstOrDefault(x => x.ID == HomePlate.XianLiangTemai);
                    Header2 = json.data.HomePlate.FirstOrDefault(x => x.ID == HomePlate.JinRiRemai);
                    Header3 = json.data.HomePlate.FirstOrDefault(x => x.ID == HomePlate.QuanBuShangPin);
                }

                bool zzjxnull = GetSourceNull(ZZJX_SOURCE);
                bool jjksnull = GetSourceNull(JJKS_SOURCE);
                // ZzjxJjksHide is true only when both the in-progress list and the upcoming list
                // are null or empty. If either has items, it is false.
                if (!zzjxnull && !jjksnull)
                {
                    ZzjxJjksHide = true;
                }
                else
                {
                    ZzjxJjksHide = false;
                }

                // Reached only after a successful parse, which is why the mask is cleared here.
                NoNetWorkMaskVisibility = false;
            }
            else if (HomeTabs == null || HomeTabs.Count <= 0)
            {
                // A failed or unusable response raises the mask only when no tabs were ever built,
                // so earlier content stays visible.
                this.NoNetWorkMaskVisibility = true;
                this.NoNetWorkTip = "网络连接异常";
            }

        }

        //标签。
        public ICommand TabChangedCommand
        {
            get
            {
                // A new command on each read. The int parameter is the selected tab's group id.
                return new MvxCommand<int>((groupid) =>
                {
                    LoadTabsVM(groupid);
                });
            }
        }

        List<IMvxViewModel> homeTabsVM;
        /// <summary>
        /// Its index matches HomeTabs: element 0 is this view model, and the rest are
        /// HomeTabsViewModel instances.
        /// </summary>
        public List<IMvxViewModel> HomeTabsVM
        {
            //标签Vm数据源。
            get { return homeTabsVM; }
            set
            {
                homeTabsVM = value;
                RaisePropertyChanged(() => HomeTabsVM);
            }
        }

        ObservableCollection<TabsWrap> homeTabs;
        public ObservableCollection<TabsWrap> HomeTabs
        {
            //标签。
            get { return homeTabs; }
            set
            {
                homeTabs = value;
                RaisePropertyChanged(() => HomeTabs);
            }
        }

        void InitTabsVM()
        {
            // Skipped when the count is unchanged, so existing tab view models and their loaded
            // data survive a refresh. Example: three tabs give [this, tab(g1), tab(g2)], and a
            // fourth tab later rebuilds all of them.
            if (HomeTabsVM != null && HomeTabsVM.Count == HomeTabs.Count)
                return;
            List<IMvxViewModel> VMlist = new List<IMvxViewModel>();
            int i = 0;
            foreach (var item in HomeTabs)
            {
                if (i == 0)
                {
                    VMlist.Add(this);
                }
                else
                {
                    VMlist.Add(new HomeTabsViewModel(item.GroupId));
                }
                i++;
            }
            HomeTabsVM = VMlist;
        }

        void LoadTabsVM(int groupid)
        {
            // The first entry is this HomeViewModel, which the cast below turns into null, so
            // choosing the home tab loads nothing here. Only the first match is loaded.
            foreach (var item in HomeTabsVM)
            {
                var vm = item as HomeTabsViewModel;
                if (vm != null && vm.GroupId == groupid)
                {
                    vm.LoadData();
                    break;
                }
            }
        }

        public int PictureRollingHeight
        {
            // Example: a screen width of 720 gives 720 × 0.375 = 270.
            get { return (int)(Mvx.Resolve<IDevice>().ScreenWidth * PictureRollingSize); }
        }

        List<RollAD> _rollingPic;
        public List<RollAD> RollingPic
        {
            get
            {
                return _rollingPic;
            }
            set
            {
                _rollingPic = value;
                RaisePropertyChanged(() => RollingPic);
            }
        }

        List<string> _rollingPicUrl;
        public List<string> RollingPicUrl
        {
            get
            {
                return _rollingPicUrl;
            }
            set
            {
                _rollingPicUrl = value;
                RaisePropertyChanged(() => RollingPicUrl);
            }
        }

        public ICommand PictureRollingCommand
        {
            get
            {
                return new MvxCommand<int>((x) =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    // The index refers to RollingPic, whose order matches the RollingPicUrl
                    // images.
                    viewAdapter.ShowViewModel(RollingPic[x].Url, this);
                }
                );
            }
        }


        /// <summary>
        /// The five circle-button commands each open the Url of HomeMenus at a fixed index, 0 to 4.
        /// LoadData only accepts menus with at least five entries.
        /// </summary>
        public ICommand CircleButtonCommand_1
        {
            get
            {
                return new MvxCommand(() =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    viewAdapter.ShowViewModel(this.HomeMenus[0].Url, this);
                });
            }
        }

        public ICommand CircleButtonCommand_2
        {
            get
            {
                return new MvxCommand(() =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    viewAdapter.ShowViewModel(this.HomeMenus[1].Url, this);
                });
            }
        }

        public ICommand CircleButtonCommand_3
        {
            get
            {
                return new MvxCommand(() =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    viewAdapter.ShowViewModel(this.HomeMenus[2].Url, this);
                });
            }
        }

        public ICommand CircleButtonCommand_4
        {
            get
            {
                return new MvxCommand(() =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    viewAdapter.ShowViewModel(this.HomeMenus[3].Url, this);
                });
            }
        }

        public ICommand CircleButtonCommand_5
        {
            get
            {
                return new MvxCommand(() =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    viewAdapter.ShowViewModel(this.HomeMenus[4].Url, this);
                });
            }
        }


        /// <summary>
        /// The five ad commands pass their slot number to GetAdAreasUrl, which gives null when no
        /// area has that slot.
        /// </summary>
        public ICommand ImageAdsCommand_1
        {
            get
            {
                return new MvxCommand(() =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    viewAdapter.ShowViewModel(GetAdAreasUrl(1), this);
                });
            }
        }

        public ICommand ImageAdsCommand_2
        {
            get
            {
                return new MvxCommand(() =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    viewAdapter.ShowViewModel(GetAdAreasUrl(2), this);
                });
            }
        }

        public ICommand ImageAdsCommand_3
        {
            get
            {
                return new MvxCommand(() =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    viewAdapter.ShowViewModel(GetAdAreasUrl(3), this);
                });
            }
        }

        public ICommand ImageAdsCommand_4
        {
            get
            {
                return new MvxCommand(() =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    viewAdapter.ShowViewModel(GetAdAreasUrl(4), this);
                });
            }
        }

        public ICommand ImageAdsCommand_5
        {
            get
            {
                return new MvxCommand(() =>
                {
                    var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                    viewAdapter.ShowViewModel(GetAdAreasUrl(5), this);
                });
            }
        }

        /// <summary>
        /// Looks up by Sort rather than list position, so slot numbers line up with the ImageAdsN
        /// properties.
        /// </summary>
        private string GetAdAreasUrl(int sort)
        {
            var item = AdAreas.Where(x => x.Sort == sort).FirstOrDefault();
            if (item == null) return null;
            else return item.Url;
        }

        List<RollAD> adAreas;
        public List<RollAD> AdAreas
        {
            get { return adAreas; }
            set
            {
                adAreas = value;
                RaisePropertyChanged(() => AdAreas);
            }
        }

        List<HomeMenu> homeMenus;
        public List<HomeMenu> HomeMenus
        {
            get { return homeMenus; }
            set
            {
                homeMenus = value;
                RaisePropertyChanged(() => HomeMenus);
            }
        }

        /// <summary>
        /// 即将开始/正在进行切换。
        /// </summary>
        public ICommand ZZJXTabCommand
        {
            get
            {
                return new MvxCommand(ZZJX);
            }
        }

        public ICommand JJKSTabCommand
        {
            get
            {
                return new MvxCommand(JJKS);
            }
        }

        private void ZZJX()
        {
            // Both lists are aged before the rebuild, so the countdowns include the time spent
            // since the last load or switch.
            if (ZZJX_SOURCE == null) return;
            ReSetCountDownSecond();
            ZhengZaiJinXing = GetTabListResult(ZZJX_SOURCE, false, true, false);
        }

        private void JJKS()
        {
            if (JJKS_SOURCE == null) return;
            ReSetCountDownSecond();
            JiJiangKaiShi = GetTabListResult(JJKS_SOURCE, true, false, true);
        }

        /// <summary>
        /// 重新规划活动数据时间。
        /// </summary>
        private void ReSetCountDownSecond()
        {
            // Needs both lists. If either never arrived, the times and DataLoadTime are left
            // unchanged.
            if (ZZJX_SOURCE == null || JJKS_SOURCE == null)
            {
                return;
            }

            // Example: 30.9 s after loading, SubSecond is 30, so a StartTime of 100 becomes 70 and
            // one of 20 is clamped to 0. DataLoadTime is reset, so the next call counts only the
            // newer time.
            int SubSecond = (int)(DateTime.Now - DataLoadTime).TotalSeconds;
            DataLoadTime = DateTime.Now;
            foreach (var item in ZZJX_SOURCE)
            {
                item.StartTime = item.StartTime - SubSecond;
                if (item.StartTime <= 0) item.StartTime = 0;
            }
            foreach (var item in JJKS_SOURCE)
            {
                item.StartTime = item.StartTime - SubSecond;
                if (item.StartTime <= 0) item.StartTime = 0;
            }
        }

        /// <summary>
        /// 判断活动数据内容是否为空。
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        bool GetSourceNull(List<ProductActivity> list)
        {
            // Returns true when the list has at least one item, and false when it is null or
            // empty.
            if (list == null || list.Count <= 0)
            {
                return false;
            }
            return true;
        }

        #region 绑定数据
        bool _isRefresh;
        bool _isLoading;
        bool _hasMore = true;
        int _totalCount;
        HomePlate header1;
        HomePlate header2;
        HomePlate header3;
        string news;
        string imageAds1;
        string imageAds2;
        string imageAds3;
        string imageAds4;
        string imageAds5;
        /// <summary>
        /// Starts true, and LoadData recomputes it on every parse.
        /// </summary>
        bool zzjxJjksHide = true;
        ObservableCollection<ProductActivityWrap> _ZhengZaiJinXing;
        ObservableCollection<ProductActivityWrap> _JiJiangKaiShi;
        ObservableCollection<Product> allProduct;
        ObservableCollection<DoubleProduct> allDoubleProduct;
        ObservableCollection<ActivityProductWrap> _xianLiangTeMai;
        ObservableCollection<ProductWrap> jinRiReMai;

        public string HasMoreText { get { return "没有更多了~"; } }

        public bool IsRefresh
        {
            get => _isRefresh;
            set
            {
                _isRefresh = value;
                RaisePropertyChanged(() => IsRefresh);
            }
        }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }

        public bool HasMore
        {
            get => _hasMore;
            set
            {
                _hasMore = value;
                RaisePropertyChanged(() => HasMore);
            }
        }

        public int TotalCount
        {
            get => _totalCount;
            set
            {
                _totalCount = value;
                RaisePropertyChanged(() => TotalCount);
            }
        }

        public HomePlate Header1
        {
            get => header1;
            set
            {
                header1 = value;
                RaisePropertyChanged(() => Header1);
            }
        }

        public HomePlate Header2
        {
            get => header2;
            set
            {
                header2 = value;
                RaisePropertyChanged(() => Header2);
            }
        }

        public HomePlate Header3
        {
            get => header3;
            set
            {
                header3 = value;
                RaisePropertyChanged(() => Header3);
            }
        }

        public string News
        {
            get { return news; }
            set
            {
                news = value;
                RaisePropertyChanged(() => News);
            }
        }

        /// <summary>
        /// Plain auto-property, so changes raise no notification. NewsClickCommand reads it when
        /// tapped.
        /// </summary>
        public string NewsFull { get; set; }

        public string ImageAds1
        {
            get => imageAds1;
            set
            {
                imageAds1 = value;
                RaisePropertyChanged(() => ImageAds1);
            }
        }

        public string ImageAds2
        {
            get => imageAds2;
            set
            {
                imageAds2 = value;
                RaisePropertyChanged(() => ImageAds2);
            }
        }

        public string ImageAds3
        {
            get => imageAds3;
            set
            {
                imageAds3 = value;
                RaisePropertyChanged(() => ImageAds3);
            }
        }

        public string ImageAds4
        {
            get => imageAds4;
            set
            {
                imageAds4 = value;
                RaisePropertyChanged(() => ImageAds4);
            }
        }

        public string ImageAds5
        {
            get => imageAds5;
            set
            {
                imageAds5 = value;
                RaisePropertyChanged(() => ImageAds5);
            }
        }

        /// <summary>
        /// Integer heights from screen width. Example at 750: ImageAds 125, Zzjx 3750/12 truncated
        /// to 312, Xltm 9750/30 = 325, Jrrm 250.
        /// </summary>
        public int ImageAdsHeight { get { return (int)(Mvx.Resolve<IDevice>().ScreenWidth / 6d); } }
        public int ZzjxImageHeight { get { return (Mvx.Resolve<IDevice>().ScreenWidth * 5 / 12); } }
        public int XltmImageHeight { get { return (Mvx.Resolve<IDevice>().ScreenWidth * 13 / 30); } }
        public int JrrmImageHeight { get { return (int)(Mvx.Resolve<IDevice>().ScreenWidth / 3d); } }

        public bool ZzjxJjksHide
        {
            get { return zzjxJjksHide; }
            set
            {
                zzjxJjksHide = value;
                RaisePropertyChanged(() => ZzjxJjksHide);
            }
        }

        /// <summary>
        /// 正在进行。
        /// </summary>
        public ObservableCollection<ProductActivityWrap> ZhengZaiJinXing
        {
            get { return _ZhengZaiJinXing; }
            set
            {
                _ZhengZaiJinXing = value;
                RaisePropertyChanged(() => ZhengZaiJinXing);
            }
        }

        /// <summary>
        /// 即将开始。
        /// </summary>
        public ObservableCollection<ProductActivityWrap> JiJiangKaiShi
        {
            get { return _JiJiangKaiShi; }
            set
            {
                _JiJiangKaiShi = value;
                RaisePropertyChanged(() => JiJiangKaiShi);
            }
        }

        public ObservableCollection<Product> AllProduct
        {
            get => allProduct;
            set
            {
                allProduct = value;
                RaisePropertyChanged(() => AllProduct);
            }
        }

        public ObservableCollection<DoubleProduct> AllDoubleProduct
        {
            get => allDoubleProduct;
            set
            {
                allDoubleProduct = value;
                RaisePropertyChanged(() => AllDoubleProduct);
            }
        }

        /// <summary>
        /// 限量特卖
        /// </summary>
        public ObservableCollection<ActivityProductWrap> XianLiangTeMai
        {
            get { return _xianLiangTeMai; }
            set
            {
                _xianLiangTeMai = value;
                RaisePropertyChanged(() => XianLiangTeMai);
            }
        }


        public ICommand XLTMCommand
        {
            get
            {
                return new MvxCommand<ActivityProduct>((item) =>
                {
                    // Only ProductType 1 opens the product detail. Taps on other types do nothing.
                    if (item.ProductType == 1) NavigationProductDetail(item.ProductId);
                });
            }
        }

        /// <summary>
        /// 今日热卖
        /// </summary>
        public ObservableCollection<ProductWrap> JinRiReMai
        {
            get { return jinRiReMai; }
            set
            {
                jinRiReMai = value;
                RaisePropertyChanged(() => JinRiReMai);
            }
        }

        public ICommand JRRMCommand
        {
            get
            {
                return new MvxCommand<Product>((item) =>
                {
                    NavigationProductDetail(item.ProductId);
                });
            }
        }

        public ICommand NewsClickCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // A value containing "//" is treated as a link and navigated to. Anything else
                    // is shown as text in the message box.
                    if (NewsFull.Contains("//"))
                    {
                        var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                        viewAdapter.ShowViewModel(NewsFull, this);
                    }
                    else
                    {
                        messageBox.Content = new List<string>() { NewsFull };
                        messageBox.Show();
                    }
                });
            }
        }

        public ICommand ZZJXCommand
        {
            get
            {
                return new MvxCommand<ProductActivityWrap>((item) =>
                {
                    // Sold-out activities ignore taps.
                    if (!item.Item.IsSellOut)
                    {
                        var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                        viewAdapter.ShowViewModel(item.Item.Url, this);
                    }
                });
            }
        }

        public ICommand JJKSCommand
        {
            get
            {
                return new MvxCommand<ProductActivityWrap>((item) =>
                {
                    if (!item.Item.IsSellOut)
                    {
                        var viewAdapter = Mvx.Resolve<IViewModelAdapter>();
                        viewAdapter.ShowViewModel(item.Item.Url, this);
                    }
                });
            }
        }

        #endregion
        #region 下拉刷新上拉加载

        public ICommand RefreshCommand
        {
            get
            {
                return new MvxCommand(Refresh);
            }
        }

        public ICommand LoadMoreCommand
        {
            get
            {
                return new MvxCommand(LoadMore);
            }
        }

        private ICommand loadMoreComplatedCommand = new NoCommand();
        public ICommand LoadMoreComplatedCommand
        {
            get { return loadMoreComplatedCommand; }
            set { loadMoreComplatedCommand = value; }
        }

        public ICommand TimeOutCommand { get; set; }

        private ICommand refreshComplatedCommand = new NoCommand();
        public ICommand RefreshComplatedCommand
        {
            get { return refreshComplatedCommand; }
            set { refreshComplatedCommand = value; }
        }

        private ICommand tabsVMInitComplatedCommand = new NoCommand();
        public ICommand TabsVMInitComplatedCommand
        {
            get { return tabsVMInitComplatedCommand; }
            set
            {
                tabsVMInitComplatedCommand = value;
                // Unlike the other completion commands, replacing this one raises a change
                // notification.
                RaisePropertyChanged(() => TabsVMInitComplatedCommand);
            }
        }

        /// <summary>
        /// Page for the all-products list, shared by LoadMore, Refresh and LoadMoreDataAsync.
        /// </summary>
        private int pageindex = 1;

        /// <summary>
        /// Declared async void. isRefresh true replaces both lists, and false appends to them.
        /// </summary>
        private async void LoadMoreDataAsync(bool isRefresh = false)
        {
            this.IsLoading = true;
            var result = await HttpTools.RequestAsync<ResultBase<PagerModel<List<Product>>>>(
                        new AppUrl($"/agent/home/loadallproduct?pg={pageindex}"));
            if (result != null && result.data != null && result.data.Data != null)
            {
                if (this.AllProduct == null || this.AllDoubleProduct == null || isRefresh)
                {
                    AllProduct = new ObservableCollection<Product>(result.data.Data);
                    AllDoubleProduct = new ObservableCollection<DoubleProduct>(GetDoubleProductList(result.data.Data));
                }
                else
                {
                    AllProduct.AddRange(result.data.Data);
                    AllDoubleProduct.AddRange(GetDoubleProductList(result.data.Data));
                }

                // The server's CurrentPage overrides the local counter.
                pageindex = result.data.CurrentPage;
                HasMore = result.data.HasMore;
                TotalCount = result.data.TotalCount;
            }
            else if (!isRefresh && pageindex > 1)
                pageindex--;
            // Runs whether or not the page loaded. A failed load that was not a refresh and was
            // past page 1 has already stepped pageindex back, so a retry requests the same page.
            LoadMoreComplatedCommand.Execute(null);
            this.IsLoading = false;
        }

        protected async void Refresh()
        {
            // The reload message replaces the no-network tip only while the mask is showing.
            if (this.NoNetWorkMaskVisibility)
            {
                this.NoNetWorkTip = "正在重新加载...";
            }
            this.IsRefresh = true;
            var appurl = new AppUrl("/agent/home/");
            var cache = HomeViewCache;
            var resultstr = await HttpTools.RequestAsync(appurl);
            // Set before LoadData, which uses IsChanged to decide whether to re-parse.
            cache.NewString = resultstr;
            // Reset before the product reload so that page 1 is fetched.
            pageindex = 1;
            LoadData();
            RefreshComplatedCommand.Execute(null);
            // Not awaited, so IsRefresh turns false while the product list may still be loading.
            // That load reports through IsLoading.
            LoadMoreDataAsync(true);

            this.IsRefresh = false;
        }

        public void NavigationProductDetail(int productid)
        {
            // Used by XLTMCommand and JRRMCommand. The URL, the product id and the logged-in user
            // id go to ShopProductDetailViewModel as strings.
            var appurl = new AppUrl("/product/detail?productid=" + productid + "");
            var dic = new Dictionary<string, string>();
            dic.Add("url", appurl.Url);
            dic.Add("productid", productid.ToString());
            dic.Add("userid", Config.LoginUserId.ToString());
            this.ShowViewModel<ShopProductDetailViewModel>(dic);
        }

        protected void LoadMore()
        {
            // The page index goes up before the request. The server's CurrentPage then overwrites
            // it once the request succeeds; a failed request steps it back.
            pageindex++;
            // Appends, because isRefresh defaults to false.
            LoadMoreDataAsync();

        }

        #endregion

        /// <summary>
        /// Starts at -1 so the first timer tick moves to item 0.
        /// </summary>
        int index = -1;
        private void ChangeNews()
        {
            // Stops a second timer from starting when LoadData runs again.
            if (this.IsAnimationing) return;
            this.IsAnimationing = true;
            index = -1;

            // Shows the next item every five seconds. With three items the order is 0, 1, 2, 0,
            // and so on.
            Mvx.Resolve<IDevice>().StartTimer(TimeSpan.FromSeconds(5), () =>
            {
                try
                {
                    if (this.AllNews == null || this.AllNews.Count == 0)
                    {
                        // An empty or missing list clears IsAnimationing, so a later ChangeNews
                        // can start a new timer.
                        this.IsAnimationing = false;
                        return false;
                    }

                    index++;
                    if (index >= this.AllNews.Count) index = 0;
                    News = this.AllNews[index].Key;
                    this.NewsFull = this.AllNews[index].Value;

                    return this.IsAnimationing;
                }
                catch (Exception)
                {

                    return false;
                }
            });
        }

        //商品双列。
        private List<DoubleProduct> GetDoubleProductList(List<Product> list)
        {
            // Same pairing as the tab version, but builds DoubleProduct rows with this as the
            // parent. Three items give two rows, and the second row's other cell is null.
            List<DoubleProduct> _DoubleProductList = new List<DoubleProduct>();

            if (list == null || list.Count <= 0) return _DoubleProductList;

            for (int i = 0; i < list.Count; i += 2)
            {
                DoubleProduct DoubleProduct;
                if (i + 1 < list.Count)
                {
                    DoubleProduct = new DoubleProduct(list[i], list[i + 1], this);
                }
                else
                {
                    DoubleProduct = new DoubleProduct(list[i], null, this);
                }
                _DoubleProductList.Add(DoubleProduct);
            }

            return _DoubleProductList;
        }

        /// <summary>
        /// 活动数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="_maskvisable"></param>
        /// <param name="_zzjx"></param>
        /// <param name="_jjks"></param>
        /// <returns></returns>
        private ObservableCollection<ProductActivityWrap> GetTabListResult(List<ProductActivity> data, bool _maskvisable, bool _zzjx, bool _jjks)
        {
            // Used for rebuilds on tab switch and for the first in-progress list. Every result is
            // registered with the countdown task.
            var LS = new ObservableCollection<ProductActivityWrap>(GetProductActivityWrapList(data, _maskvisable, _zzjx, _jjks));
            _CountDownTask.RegisterTask(LS);
            return LS;
        }

        private List<ProductActivityWrap> GetProductActivityWrapList(List<ProductActivity> list, bool _maskvisable, bool _zzjx, bool _jjks)
        {
            List<ProductActivityWrap> ProductActivityWrapList = new List<ProductActivityWrap>();

            // Callers only pass a source they have already checked for null.
            foreach (var item in list)
            {
                ProductActivityWrap PAW = new ProductActivityWrap(item, _maskvisable, _zzjx, _jjks, this);
                ProductActivityWrapList.Add(PAW);
            }

            return ProductActivityWrapList;
        }

        /// <summary>
        /// 移除数据结束活动。
        /// </summary>
        /// <param name="Item"></param>
        internal void RemoveZZJXProductActivityWrap(ProductActivityWrap Item)
        {
            // Removing the item from the raw source as well means a later ZZJX rebuild does not
            // bring the ended activity back.
            ZZJX_SOURCE.Remove(Item.Item);
            ZhengZaiJinXing.Remove(Item);
            RaisePropertyChanged(() => ZhengZaiJinXing);
            return;
        }


    }
}
