/*
 * Shows one group's message list as pages fetched from the "/agent/message/list" endpoint. The
 * view calls Init with the group id and name, and Start then builds the header and commands and
 * loads the first page. Each page's title and summary are decoded with Base64Crypt before display.
 * LoadMore appends the next page and Refresh replaces the list with page one; both share pageIndex
 * and the IsLoading flag. Reply and post-completed messages from the messenger trigger a Refresh,
 * and Zan updates a like count before the server confirms it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Prilara.Core.Commands;
using Prilara.Core.Converters;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;
using Prilara.Core.Services;


namespace Prilara.Core.ViewModels
{
    public class MessagesViewModel : ViewModelBase
    {

        private const string MESSAGE_LIST = "/agent/message/list";

        /// <summary>
        /// The tokens are kept in fields because an MvvmCross messenger subscription lasts only as
        /// long as its token is referenced.
        /// </summary>
        MvxSubscriptionToken _mvxSubscriptionToken;
        MvxSubscriptionToken _mvxSubscriptionToken2;
        private readonly IMessager message;
        readonly IMvxMessenger mvxmessenger;
        /// <summary>
        /// Stays -1 until Init supplies the group chosen by the caller, so the list request is only
        /// meaningful after Init.
        /// </summary>
        private int groupid = -1;
        private string groupname;
        private Base64Crypt _base64Crypt;
        private bool _isLoadComplated;
        private bool _isLoading;
        private bool _isRefresh;
        /// <summary>
        /// Refresh resets this to 1 and LoadMore adds 1 before a load; a successful load then
        /// replaces it with the page number the server reports.
        /// </summary>
        private int pageIndex = 1;
        private bool _hasMore = true;
        /// <summary>
        /// These non-null defaults let LoadMore and InitializeViewModel call Execute even when the
        /// view never assigns its own command.
        /// </summary>
        private System.Windows.Input.ICommand loadMoreComplatedCommand = new NoCommand();
        private System.Windows.Input.ICommand loadComplatedCommand = new NoCommand();
        private ObservableCollection<MessageWrap> _messages;
        private int _totalCount;

        public MessagesViewModel(IMvxMessenger messenger, IMessager msg)
        {
            _base64Crypt = new Base64Crypt();

            mvxmessenger = messenger;
            message = msg;

            _mvxSubscriptionToken = messenger.Subscribe<ReplyComplatedMessage>(OnReplyComplated);
            _mvxSubscriptionToken2 = messenger.Subscribe<FatieComplatedMessage>(OnFatieComplated);
        }

        private void OnFatieComplated(FatieComplatedMessage obj)
        {
            Refresh();
        }

        private void OnReplyComplated(ReplyComplatedMessage obj)
        {
            Refresh();
        }

        /// <summary>
        /// Commands are assigned before the await so the view can bind them while the first page
        /// loads. LoadComplatedCommand and the unread-count refresh message follow only after that
        /// first load has finished.
        /// </summary>
        protected virtual async void InitializeViewModel()
        {
            Header = new HeaderViewModel();
            Header.Title = this.GroupName;
            Header.HeaderLeft = "\uE676";
            Header.HeaderRight = "\uE653";
            Header.HeaderRightCommand = new MvxCommand(this.NavigationToFaTie);
            Header.HeaderLeftCommand = new MvxCommand(() => this.Close(this));
            RefreshCommand = new MvxCommand(Refresh);
            LoadMoreCommand = new MvxCommand(LoadMore);

            await LoadDataAsync();
            LoadComplatedCommand.Execute(null);
            IsLoadComplated = true;
            mvxmessenger.Publish(new WaitReadCountRefreshMessage(this));
        }

        /// <summary>
        /// MvvmCross passes the navigation parameters here before Start, so GroupName is set by the
        /// time the header title is built.
        /// </summary>
        public void Init(int groupid, string groupname)
        {
            this.GroupId = groupid;
            this.GroupName = groupname;
        }


        public override void Start()
        {
            InitializeViewModel();
        }

        public int GroupId
        {
            get { return groupid; }
            set { this.groupid = value;
            }
        }

        public string GroupName
        {
            get { return groupname; }
            set { this.groupname = value;}
        }

        public int PageIndex
        {
            get { return this.pageIndex; }
            set { this.pageIndex = value; }
        }
        public bool IsLoadComplated
        {
            get { return _isLoadComplated; }
            set { _isLoadComplated = value; RaisePropertyChanged(() => IsLoadComplated); }
        }
        public string HasMoreText
        {
            get { return "没有更多帖子了~"; }
        }
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                this.RaisePropertyChanged(() => IsLoading);
            }
        }
        public bool IsRefresh
        {
            get { return _isRefresh; }
            set { _isRefresh = value; RaisePropertyChanged(() => IsRefresh); }
        }
        public bool HasMore
        {
            get { return _hasMore; }
            set { _hasMore = value; RaisePropertyChanged(() => HasMore); }
        }


        public ObservableCollection<MessageWrap> Messages
        {
            get { return _messages; }
            set
            {
                _messages = value;
                this.RaisePropertyChanged(() => Messages);
            }
        }

        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; RaisePropertyChanged(() => TotalCount); }
        }

        public ICommand RefreshCommand { get; set; }
        public ICommand LoadMoreCommand { get; set; }
        public ICommand PostMessageCommand { get; set; }
        public ICommand GoToGroupCommand { get; set; }
        /// <summary>
        /// A new command is built on every read; it opens the detail view with the message id
        /// passed as a string.
        /// </summary>
        public ICommand GoToMessageCommand { get { return new MvxCommand<MessageWrap>((item) => { ShowViewModel<MessageDetailViewModel>(new { msgid = item.Item.MsgId.ToString() }); }); } }


        public System.Windows.Input.ICommand LoadMoreComplatedCommand { get { return loadMoreComplatedCommand; } set { loadMoreComplatedCommand = value; } }
        public System.Windows.Input.ICommand LoadComplatedCommand { get { return loadComplatedCommand; } set { loadComplatedCommand = value; } }        


        /// <summary>
        /// With isRefresh true, or on the first load, the received page replaces Messages.
        /// Otherwise it is appended, so a paged scroll accumulates every page fetched so far.
        /// </summary>
        protected virtual async Task LoadDataAsync(bool isRefresh = false)
        {
            IsLoading = true;
            try
            {
                // Because the query uses the current pageIndex, callers must set that field before
                // calling this method.
                var url = new AppUrl(MESSAGE_LIST, "groupid=" + groupid, "pg=" + pageIndex);
                var obj = await HttpTools.RequestAsync<ResultBase<PagerModel<List<Message>>>>(url);
                if (obj != null && obj.data != null)
                {
                    var page = WrapConverter.ConvertToWrapperClass(obj.data.Data, this);
                    if (Messages == null || isRefresh)
                    {
                        Messages = page;
                    }
                    else
                    {
                        Messages.AddRange(page);
                    }

                    foreach (var item in page)
                    {
                        // The loop walks only the page just received, so items from earlier
                        // pages are decoded once.
                        item.Item.Title = _base64Crypt.Decode(item.Item.Title);
                        item.Item.Summary = _base64Crypt.Decode(item.Item.Summary);
                    }

                    // This is raised again after the decode loop so bindings re-read the list even
                    // when the collection instance did not change.
                    RaisePropertyChanged(() => Messages);
                    PageIndex = obj.data.CurrentPage;
                    HasMore = obj.data.HasMore;
                    TotalCount = obj.data.TotalCount;
                }
                else if (!isRefresh && Messages != null)
                {
                    // This undoes LoadMore's increment when the response has no data. For example,
                    // if a request for page 3 fails, pageIndex drops back to 2, so the next
                    // LoadMore asks for page 3 again. On a refresh or first load nothing is rolled
                    // back and the index stays at 1.
                    this.pageIndex--;
                }
            }
            catch (Exception ex)
            {
                // The same rollback as for an empty response applies when the request throws; the
                // error text is then shown to the user instead of being rethrown.
                if (!isRefresh && Messages != null)
                {
                    this.pageIndex--;
                }
                message.Alert(ex.Message);
            }
            // This is reached after either a successful load or a caught error, so the loading
            // indicator is cleared in both cases.
            IsLoading = false;
        }

        /// <summary>
        /// Passing true makes the first page replace the list and skips the page rollback on
        /// failure.
        /// </summary>
        protected virtual async void Refresh()
        {
            IsRefresh = true;
            this.pageIndex = 1;
            await LoadDataAsync(true);
            IsRefresh = false;
        }

        protected virtual async void LoadMore()
        {
            this.pageIndex++;
            await LoadDataAsync();
            // This signals the view that the append attempt is over, whether or not a page
            // arrived.
            LoadMoreComplatedCommand.Execute(null); ;
        }

        protected void NavigationToFaTie()
        {
            ShowViewModel<FatieViewModel>(new { groupid = this.GroupId.ToString() });
        }

        /// <summary>
        /// The like is shown immediately: the icon changes and both counts rise by one before the
        /// request. For example, a count of 4 displays as 5 at once and returns to 4 if the server
        /// does not confirm.
        /// </summary>
        public async Task Zan(MessageWrap msg)
        {
            if (msg != null)
            {
                // A message already liked is refused with an alert, so the request below is only
                // ever sent for a message not yet liked.
                if (msg.Item.HasZan)
                {
                    message.Alert("您已经赞过啦！");
                    return;
                }

                bool curStat = msg.Item.HasZan;
                msg.ZanIcon = "\uE661";
                msg.Item.ZanCount += 1;
                msg.ZanCount += 1;

                var url = new AppUrl("/agent/message/zan", "msgid=" + msg.Item.MsgId, "zan=" + (!curStat).ToString());
                var result = await HttpTools.RequestAsync<ResultBase<bool>>(url);
                if (result != null && result.data == true)
                {
                    msg.Item.HasZan = !curStat;
                    if (!msg.Item.HasZan)
                    {
                        msg.Item.ZanCount -= 1;
                        msg.ZanCount -= 1;
                        msg.ZanIcon = "\uE646";
                    }
                }
                else
                {
                    // When the result is null or false, the optimistic change is reverted by
                    // restoring both counts and the original icon.
                    msg.Item.ZanCount -= 1;
                    msg.ZanCount -= 1;
                    msg.ZanIcon = "\uE646";
                }

                return;
            }
            
        }

        /// <summary>
        /// Opens the same detail view as GoToMessageCommand, but takes the raw Message instead of
        /// its wrapper.
        /// </summary>
        public void Review(Message msg)
        {
            ShowViewModel<MessageDetailViewModel>(new { msgid = msg.MsgId.ToString() });
        }
    }
}
