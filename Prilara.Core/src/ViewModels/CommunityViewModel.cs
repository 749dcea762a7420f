/*
 * Drives the community page, filling group categories, a rolling banner and a paged list of
 * recommended messages from the JSON returned for MESSAGE_HOME. VmStart subscribes to read-count
 * refresh messages, calls CommunityViewCache.Get and then runs InitializeViewModel. That method
 * builds the header and list commands, loads once from the cache and starts a network refresh.
 * Refresh writes the response into the shared CommunityViewCache and reloads page one through
 * LoadDataAsync, which parses whatever string the cache holds. MessageWrap wraps each message for
 * binding, classifying it once and sending like and review taps back to the owning
 * MessagesViewModel.
 */
using Cynovio.Temai.AppModel;
using Cynovio.Temai.AppModel.PageModel;
using Prilara.Core;
using Prilara.Core.Services;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MessageType = Prilara.Core.Components.MessageType;
using Prilara.Core.Helper;
using Prilara.Core.Components;
using Prilara.Core.Converters;
using Cirrious.CrossCore;
using Prilara.Core.Messenger;

namespace Prilara.Core.ViewModels
{
    public class CommunityViewModel : MessagesViewModel
    {
        // 		<summary>
        // 		社区
        // 		</summary>
        private const string MESSAGE_HOME = "/agent/message/home";
        
        private readonly IViewModelAdapter _ViewModelAdapter;
        private readonly IDevice device;
        /// <summary>
        /// Kept in a field because MvvmCross drops a subscription once its token is
        /// garbage-collected; losing it would stop WaitReadCountRefreshMessage from triggering
        /// Refresh.
        /// </summary>
        private MvxSubscriptionToken _mvxSubscriptionToken;
        private readonly IMvxMessenger messenger;
        private List<RollAD> _rollingPic;
        private List<string> _rollingPicUrl;
        private ObservableCollection<MessageGroup> _messageGroups;
        public double PictureRollingSize { get { return 0.375; } } 
        //获取新的数据源缓存容器
        private CacheString CommunityViewCache = Mvx.IocConstruct<CacheString>();
        public CommunityViewModel(IMvxMessenger messenge, 
                                      IViewModelAdapter vma, 
                                        IDevice dev,
                                         IMessager msg)
            : base(messenge, msg)
        {
            messenger = messenge;
            _ViewModelAdapter = vma;
            device = dev;
        }
        public void VmStart()
        {
            _mvxSubscriptionToken = messenger.Subscribe<WaitReadCountRefreshMessage>(OnWaitReadCountRefresh);
            // Get runs before InitializeViewModel so that the first LoadDataAsync(false) there
            // works on whatever the cache holds before any network request returns.
            CommunityViewCache.Get(this);
            InitializeViewModel();
        }
         
        void OnWaitReadCountRefresh(WaitReadCountRefreshMessage msg)
        {
            Refresh();
        }
        protected override void InitializeViewModel()
        {
            Header = new HeaderViewModel();
            Header.Title = GroupName ?? "社区";
            Header.HeaderRight = "\ue653"; ;
            Header.HeaderRightCommand = new MvxCommand(() =>
            {
                NavigationToFaTie();
            });
            RefreshCommand = new MvxCommand(Refresh);
            LoadMoreCommand = new MvxCommand(LoadMore);
            // The cached page is shown first; the Refresh that follows fetches fresh data and
            // reloads page one over it.
            LoadDataAsync(false);
            LoadComplatedCommand.Execute(null);
            Refresh();
        }

        // 轮播图
        public List<RollAD> RollingPic
        {
            get { return _rollingPic; }
            set
            {
                _rollingPic = value;
                RaisePropertyChanged(() => RollingPic);
            }
        }

        // 轮播图Url
        public List<string> RollingPicUrl
        {
            get { return _rollingPicUrl; }
            set
            {
                _rollingPicUrl = value;
                RaisePropertyChanged(() => RollingPicUrl);
            }
        }
        public int PictureRollingHeight
        {
            get
            {
                // The banner keeps a fixed aspect ratio: a 720-wide screen gives (int)(720 *
                // 0.375) = 270.
                return (int)(device.ScreenWidth * PictureRollingSize);
            }
        }
        //群组分类
        public ObservableCollection<MessageGroup> MessageGroups
        {
            get { return _messageGroups; }
            set
            {
                _messageGroups = value;
                RaisePropertyChanged(() => MessageGroups);
            }
        }
        //轮播图点击Command
        public System.Windows.Input.ICommand PictureRollingCommand
        {
            get
            {
                // The bound index selects an entry of RollingPic, whose order matches
                // RollingPicUrl, and that ad's Url is passed to the adapter.
                return new MvxCommand<int>(x =>
                {
                    this._ViewModelAdapter.ShowViewModel(RollingPic[x].Url, this);
                }); 
            }
        }
        //群组分组点击Command
        public System.Windows.Input.ICommand GoToMessageGroupCommand
        {
            get
            {
                return new MvxCommand<MessageGroup>(item =>
                {
                    // The target MessagesViewModel receives the group id and label as string
                    // navigation parameters.
                    Dictionary<string, string> par = new Dictionary<string, string>()
                    {
                        {"groupid",item.GroupId.ToString()},
                        {"groupname",item.Label}
                    };
                    ShowViewModel<MessagesViewModel>(par);
                });
            }
        }
        protected async override void Refresh()
        {
            IsRefresh = true;
            //开始读取缓存
            var CacheHasChanged = CommunityViewCache;
           // The raw response is stored unparsed; LoadDataAsync deserializes it afterwards from
           // the cache.
           var b =  await HttpTools.RequestAsync((string)new AppUrl(MESSAGE_HOME));
           CacheHasChanged.NewString = b;
            // Page numbering restarts so the reload below replaces the list instead of appending
            // to it.
            this.PageIndex = 1;
           await LoadDataAsync(true);
            //重置IsRefreshing
            IsRefresh = false;
        }
        //获取数据
        protected async override Task LoadDataAsync(bool isRefresh = false)
        {
            IsLoading = true;
            //如果缓存已发生改变
            // A refresh shows the first page again even when the cache is unchanged, as it has
            // reset PageIndex to 1; another load leaves early then.
            if (!CommunityViewCache.IsChanged && !isRefresh)
            {
                IsLoading = false;
                return;
            }
            CommunityViewCache.Save(this);
            //获取社区页面数据体系
            var temp = JsonHelper.Deserialize<ResultBase<SheQuPageModel>>(CommunityViewCache.ToString());
            if (temp != null && temp.data != null)
            {
                //分组
                if (temp.data.Groups != null)
                    MessageGroups = new ObservableCollection<MessageGroup>(temp.data.Groups);
                if (temp.data.Recommends != null)
                {
                    // The list is replaced when empty or on refresh and appended otherwise, so a
                    // refresh never duplicates earlier pages.
                    if (Messages == null || isRefresh)
                        Messages = WrapConverter.ConvertToWrapperClass(temp.data.Recommends.Data, this);
                    else
                        Messages.AddRange(WrapConverter.ConvertToWrapperClass(temp.data.Recommends.Data, this));
                    RaisePropertyChanged(() => this.Messages);
                    HasMore = temp.data.Recommends.HasMore;
                    TotalCount = temp.data.Recommends.TotalCount;
                    // PageIndex follows the server's CurrentPage, not the local increment made by
                    // LoadMore.
                    PageIndex = temp.data.Recommends.CurrentPage;
                }
                //轮播图
                if (temp.data.TopAds_1_67 != null)
                {
                    // Only ads under TopAds_1_67 feed the banner; their Image values are copied in
                    // order so index x in RollingPicUrl and RollingPic names the same ad.
                    RollingPic = temp.data.TopAds_1_67;
                    var imgurls = new List<string>();
                    foreach (var item in temp.data.TopAds_1_67)
                    {
                        imgurls.Add(item.Image);
                    }
                    RollingPicUrl = imgurls;
                }
            }
            else
            {
                // A response that fails to parse, or has no data, empties the message list while
                // leaving groups and banner as they were.
                this.Messages = new ObservableCollection<MessageWrap>();
            }
            IsLoading = false;
        }
        
        protected async override void LoadMore()
        {
            this.PageIndex += 1;
            // This calls the base MessagesViewModel loader, not the override above, so paging goes
            // through the inherited request path.
            await base.LoadDataAsync(false);
            LoadMoreComplatedCommand.Execute(null);
        }
    }

    public class MessageWrap : NotifyPropertyChanged
    {
        private Message _item;
        private MessagesViewModel _parent;
        private MessageType _type;
        /// <summary>
        /// The like count is copied into a bindable property so it can change after a like without
        /// altering the wrapped Message.
        /// </summary>
        public MessageWrap(Message item, MessagesViewModel parent)
        {
            _item = item;
            ZanCount = item.ZanCount;
            _parent = parent;
            // The type is worked out once here; later changes to the message's flags do not
            // reclassify it unless Type is set.
            _type = getMsgType();
            if (item.HasZan)
            {
                // Messages already liked get this alternate glyph in place of the field's default.
                ZanIcon = "\ue661";
            }
        }
        public MessageType Type
        {
            get { return _type; }
            set { _type = value; OnPropertyChanged("Type"); }
        }
        public System.Windows.Input.ICommand ZanCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // Raising "Item" after the parent's Zan finishes lets bindings on the wrapped
                    // message re-read its values.
                    await _parent.Zan(this);
                    OnPropertyChanged("Item");
                });
            }
        }
        public System.Windows.Input.ICommand ReviewCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _parent.Review(_item);
                    OnPropertyChanged("Item");
                });
            }
        }
        public Message Item { get { return _item; } }
        #region 得到类别方法和各种属性
        private MessageType getMsgType()
        {
            // A message with both times set is classed only by its end time, ahead of the perfect,
            // hot, new and top flags, which are checked in that priority.
            if (_item.StartTime != 0 && _item.EndTime != 0)
            {
                // EndTime is read as DateTime ticks, and the message still counts as in progress
                // until one day after that moment.
                DateTime edt = new DateTime(_item.EndTime);
                if (edt.AddDays(1) >= DateTime.Now)
                {
                    return MessageType.IsProgressing;
                }
                else
                {
                    return MessageType.IsProgressed;
                }
            }
            if (_item.IsPerfect)
            {
                return MessageType.IsPerfect;
            }
            if (_item.IsHot)
            {
                return MessageType.IsHot;
            }
            if (_item.IsNew)
            {
                return MessageType.IsNew;
            }
            if (_item.IsTop)
            {
                return MessageType.IsTop;
            }
            return MessageType.IsDefault;
        }
        private int zancount;
        public int ZanCount
        {
            get { return zancount; }
            set { zancount = value; OnPropertyChanged("ZanCount"); }
        }
        private string zanicon = "\ue646";
        public string ZanIcon
        {
            get {return zanicon; }
            set { zanicon = value;  OnPropertyChanged("ZanIcon"); }
        }
        #endregion
    }
}
