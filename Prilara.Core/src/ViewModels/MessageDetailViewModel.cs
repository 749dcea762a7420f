/*
 * Shows one message post with its paged list of replies, and handles liking, sharing, deleting,
 * reporting and replying. Init stores the message id and starts LoadDetail, which fetches the
 * post, splits its HTML into text and image segments for Content, and then loads the first reply
 * page. LoadMore and Refresh page through replies via LoadReplysAsync, using the shared pageindex
 * field. A ReplyComplatedMessage from the messenger triggers a refresh. The reply "more" action
 * picks one of two popup dialogs, depending on whether the logged-in user may delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;
using Prilara.Core.Converters;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Cirrious.MvvmCross.Plugins.Sqlite;
using Prilara.Core.Commands;
using Prilara.Core.Services;
using System.Text.RegularExpressions;

namespace Prilara.Core.ViewModels
{
    public class MessageDetailViewModel : ViewModelBaseWithComplexParameters
    {
        /// <summary>
        /// Relative service paths, each combined with its "name=value" query pairs by AppUrl.
        /// </summary>
        private const string MESSAGE_DETAIL = "/agent/message/detail";
        private const string MESSAGE_REPLY_LIST = "/agent/message/replylist";
        private const string MESSAGE_REPLY_LIST_DELETE = "/agent/message/replydelete";
        private const string MESSAGE_FLAG_REPLY = "/agent/message/flagreply";
        private const string MESSAGE_FLAG = "/agent/message/flag";

        /// <summary>
        /// The services are stored before InitializeViewModel runs, because the share panel built
        /// there is constructed from those fields.
        /// </summary>
        public MessageDetailViewModel(IUMSocial _social, IDevice dev, IMessager msg, IClipboard _clipboard, IMvxMessenger messenger)
        {
            social = _social;
            message = msg;
            MvxMessenger = messenger;
            clipboard = _clipboard;
            device = dev;
            InitializeViewModel();

            // The token is kept in a field so the subscription lives as long as the view model;
            // MvvmCross drops a subscription once its token is collected.
            _mvxSubscriptionToken = messenger.Subscribe<ReplyComplatedMessage>(this.OnReplyComplated);
        }

        /// <summary>
        /// A completed reply elsewhere reloads replies from page 1 and replaces the list.
        /// </summary>
        private void OnReplyComplated(ReplyComplatedMessage obj)
        {
            Refresh();
        }

        private readonly IUMSocial social;
        private readonly IMessager message;
        private readonly IClipboard clipboard;
        private readonly IDevice device;
        private MvxSubscriptionToken _mvxSubscriptionToken;

        private readonly IMvxMessenger MvxMessenger;

        private bool _isLoadComplated;

        /// <summary>
        /// The reply page number starts at 1. LoadMore increments it before a fetch, a successful
        /// fetch overwrites it with the server's CurrentPage, and Refresh or an empty result resets
        /// it to 1.
        /// </summary>
        private int pageindex = 1;

        /// <summary>
        /// msgid must be stored before LoadDetail, because LoadReplysAsync reads the field rather
        /// than the argument.
        /// </summary>
        public void Init(long msgid)
        {
            this.msgid = msgid;
            LoadDetail(msgid);
        }

        /// <summary>
        /// The dialogs hold the command instances added here; ReportCommand, DeleteCommand and
        /// ReplyCommand build a new MvxCommand on each get, so every dialog gets its own. The owner
        /// dialog lists report, delete and reply, and the other lists only report and reply.
        /// </summary>
        private void InitializeViewModel()
        {
            Header = new HeaderViewModel();
            HasDeleteButtonDialog = new DialogViewModel();
            NoDeleteButtonDialog = new DialogViewModel();
            HasDeleteButtonDialog.Commands.Add(ReportCommand);
            HasDeleteButtonDialog.Commands.Add(DeleteCommand);
            HasDeleteButtonDialog.Commands.Add(ReplyCommand);
            NoDeleteButtonDialog.Commands.Add(ReportCommand);
            NoDeleteButtonDialog.Commands.Add(ReplyCommand);

            ShareSociety = new SharePanelViewModel(social, message, clipboard, device);
            // After the share panel reports completion, ShareComplateCallBack notifies the server.
            ShareSociety.ShareComplateCommand = new MvxCommand(ShareComplateCallBack);

            Header.Title = "帖子详情";
            Header.HeaderLeft = "\uE676";
            Header.HeaderRight = "\uE652";
            Header.HeaderRightCommand = new MvxCommand(ShowSharePanel);
            Header.HeaderLeftCommand = new MvxCommand(() => this.Close(this));
            ZanCommand = new MvxCommand(Zan);
        }

        public bool IsLoadComplated
        {
            get { return _isLoadComplated; }
            set { _isLoadComplated = value; RaisePropertyChanged(() => IsLoadComplated); }
        }


        private Cynovio.Temai.AppModel.Message _detail;
        /// <summary>
        /// OnDetailChanged runs before the change notifications, so share data and the like icon
        /// are already updated when bindings re-read Detail and ShopName.
        /// </summary>
        public Cynovio.Temai.AppModel.Message Detail
        {
            get { return _detail; }
            set
            {
                _detail = value;
                OnDetailChanged();
                RaisePropertyChanged(() => Detail);
                RaisePropertyChanged(() => ShopName);
            }
        }
        /// <summary>
        /// The icon is only ever switched to the liked state here; a post that is not liked keeps
        /// whatever icon and text are currently set.
        /// </summary>
        private void OnDetailChanged()
        {
            this.SetShareData();
            if (_detail != null)
            {
                if (_detail.HasZan)
                {
                    this.HasZanIcon = "\uE661";
                    this.ZanTabButtonText = (HasZanIcon + "  已赞");
                }
            }
        }

        public string ShopName
        {
            // For an anonymous post this returns a fixed placeholder whatever EditorUser holds. It
            // reads EditorUser.ShopName directly, so a non-anonymous Detail needs a non-null
            // EditorUser.
            get { if (Detail == null) { return string.Empty; } else { if (!Detail.IsAnonymity) return Detail.EditorUser.ShopName; else return "***的店铺"; } }
        }

        private List<MsgContent> _content;
        public List<MsgContent> Content
        {
            get { return _content; }
            set { _content = value; RaisePropertyChanged(() => Content); }
        }


        private ObservableCollection<MessageReplyWrap> _replys;
        public ObservableCollection<MessageReplyWrap> Replys
        {
            get { return _replys; }
            set { _replys = value; RaisePropertyChanged(() => Replys); }
        }

        public string HasMoreText
        {
            get { return "没有更多回复了~"; }
        }

        private string hasZanIcon = "\uE646";

        public string HasZanIcon
        {
            get { return hasZanIcon; }
            set { hasZanIcon = value; RaisePropertyChanged(() => HasZanIcon); }
        }

        private bool _isLoading;
        public bool IsLoading
        {
            get { return _isLoading; }
            set { _isLoading = value; RaisePropertyChanged(() => IsLoading); }
        }

        private bool _hasMore;
        public bool HasMore
        {
            get { return _hasMore; }
            set { _hasMore = value; RaisePropertyChanged(() => HasMore); }
        }

        private int _totalCount;
        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; RaisePropertyChanged(() => TotalCount); }
        }

        private bool _isSF;
        /// <summary>
        /// Set to true when a reply page comes back with zero items, and to false when a page with
        /// items arrives.
        /// </summary>
        public bool IsSF
        {
            get { return _isSF; }
            set { _isSF = value; RaisePropertyChanged(() => IsSF); }
        }

        private SharePanelViewModel _shareSociety;
        public SharePanelViewModel ShareSociety
        {
            get { return _shareSociety; }
            set
            {
                _shareSociety = value;
                RaisePropertyChanged(() => ShareSociety);
            }
        }

        private Cynovio.Temai.AppModel.MessageReply _ThisReply;
        public Cynovio.Temai.AppModel.MessageReply ThisReply
        {
            get { return _ThisReply; }
            set
            {
                _ThisReply = value;
                RaisePropertyChanged(() => ThisReply);
            }
        }

        /// <summary>
        /// True when the logged-in user wrote either the post or the selected reply. ThisReply must
        /// already be set, which ReplyMore does before calling this.
        /// </summary>
        private bool hasDeleteBtn()
        {
            if (Detail == null)
            {
                return false;
            }
            if ((Detail.EditorId != Config.LoginUserId) && (ThisReply.UserId != Config.LoginUserId))
            {
                return false;
            }
            return true;
        }

        private DialogViewModel _hasDeleteButtonDialog;
        public DialogViewModel HasDeleteButtonDialog
        {
            get { return _hasDeleteButtonDialog; }
            set { _hasDeleteButtonDialog = value; RaisePropertyChanged(() => HasDeleteButtonDialog); }
        }

        private DialogViewModel _noDeleteButtonDialog;
        public DialogViewModel NoDeleteButtonDialog
        {
            get { return _noDeleteButtonDialog; }
            set { _noDeleteButtonDialog = value; RaisePropertyChanged(() => NoDeleteButtonDialog); }
        }

        private string zanTabButtonText = "\uE646 赞";
        public string ZanTabButtonText
        {
            get { return zanTabButtonText; }
            set { zanTabButtonText = value; RaisePropertyChanged(() => ZanTabButtonText); }
        }

        private string pinlunTabButtonText = "\uE617 评论";
        public string PinlunTabButtonText
        {
            get { return pinlunTabButtonText; }
            set { pinlunTabButtonText = value; RaisePropertyChanged(() => PinlunTabButtonText); }
        }

        /// <summary>
        /// The default is a NoCommand, so executing it does nothing until the view assigns its own
        /// command.
        /// </summary>
        private ICommand loadComplatedCommand = new NoCommand();

        public ICommand LoadComplatedCommand
        {
            get { return loadComplatedCommand; }
            set { loadComplatedCommand = value; }
        }

        /// <summary>
        /// Each get returns a new command that forwards the tapped reply wrapper to ReplyMore.
        /// </summary>
        public ICommand MoreCommand => new MvxCommand<MessageReplyWrap>((item) =>
                    {
                        ReplyMore(item);
                    });

        public ICommand ZanCommand { get; set; }

        /// <summary>
        /// Opens the reply editor for the post itself with picture attachment hidden; it does
        /// nothing until Detail and its EditorUser are loaded.
        /// </summary>
        public ICommand ReviewCommand => new MvxCommand(() =>
                {
                    if (Detail == null || Detail.EditorUser == null)
                    {
                        return;
                    }
                    var parameters = new Dictionary<string, string>();
                    parameters.Add("msgid", Detail.MsgId.ToString());
                    parameters.Add("parentshopname", Detail.EditorUser.ShopName);
                    parameters.Add("hideaddpicture", "true");
                    ShowViewModel<ReplyViewModel>(parameters);
                });

        /// <summary>
        /// Replies to the reply selected by ReplyMore, passing its floor and shop name; a reply
        /// without a User sends an empty shop name.
        /// </summary>
        public ICommand ReplyCommand => new MvxCommand(() =>
                {
                    var parameters = new Dictionary<string, string>();
                    parameters.Add("msgid", Detail.MsgId.ToString());
                    parameters.Add("parentfloor", ThisReply.Floor.ToString());
                    parameters.Add("parentshopname", ThisReply.User == null ? "" : ThisReply.User.ShopName);
                    parameters.Add("hideaddpicture", "false");
                    ShowViewModel<ReplyViewModel>(parameters);
                });

        private long msgid;

        /// <summary>
        /// Taps closer than ClickDivider to the previous tap are ignored. FirstTabTime is updated
        /// even for an ignored tap, so taps at 0, 300 and 700 ms open the viewer only once, because
        /// each later tap is under 500 ms after the one before. The viewer receives every non-empty
        /// big-size URL, and the tapped image's position among them; that position is -1 when the
        /// tapped URL has no match.
        /// </summary>
        public ICommand ContentImageClickCommand => new MvxCommand<string>((p) =>
                {

                    DateTime secondTime = DateTime.Now;
                    double interval = 0;
                    interval = (secondTime - FirstTabTime).TotalMilliseconds;
                    FirstTabTime = secondTime;
                    if (interval < ClickDivider)
                    {
                        return;
                    }
                    var temp = Content.Where(x => x.ImageUrl == p).FirstOrDefault();
                    var currentUrl = "";
                    if (temp != null)
                    {
                        currentUrl = temp.BigSizeUrl;
                    }
                    var imagelist = Content.Where(x => !string.IsNullOrEmpty(x.BigSizeUrl)).Select(x => x.BigSizeUrl).ToList();

                    var data = new PhotoViewerViewModel.ImgDataClass()
                    {
                        Images = imagelist,
                        DefaultIndex = getDefaultIndex(imagelist, currentUrl),
                    };
                    this.ShowViewModel<PhotoViewerViewModel, PhotoViewerViewModel.ImgDataClass>(data);
                });


        public ICommand ReportCommand => new MvxCommand(() =>
        {
            Report();
        });

        public ICommand DeleteCommand => new MvxCommand(() =>
        {
            DeleteReply(ThisReply);
        });


        /// <summary>
        /// A request is only sent when the post is not yet liked, so hasZan is false and the query
        /// carries "zan=True". On a true result the flag flips, the icon and text switch, and
        /// ZanCount goes up by one, for example from 4 to 5. Raising Detail then refreshes the
        /// bound count.
        /// </summary>
        protected async void Zan()
        {
            if (this._detail == null)
            {
                return;
            }

            if (_detail.HasZan)
            {
                this.message.Alert("您已经赞过啦！");
                return;
            }
            var hasZan = this._detail.HasZan;
            var result = await HttpTools.RequestAsync<ResultBase<bool>>(new AppUrl("/agent/message/zan", "msgid=" + this._detail.MsgId, "zan=" + !hasZan));
            var data = result;
            if (data != null && data.data)
            {
                this._detail.HasZan = !hasZan;
                if (_detail.HasZan)
                {
                    this.HasZanIcon = "\uE661";
                    this.ZanTabButtonText = (HasZanIcon + "  已赞");
                    _detail.ZanCount += 1;
                }
                else
                {
                    this._detail.ZanCount -= 1;
                }
                RaisePropertyChanged(() => Detail);
            }
        }

        /// <summary>
        /// On success the row is removed by matching ThisReply's PKID, which is also the reply
        /// DeleteCommand passes in. If nothing matches, Remove receives null and leaves the list
        /// unchanged. A failure with a body shows the server's message, and a null result shows
        /// nothing.
        /// </summary>
        public async void DeleteReply(Cynovio.Temai.AppModel.MessageReply reply)
        {
            var result = await HttpTools.RequestAsync<ResultBase<bool>>(new AppUrl(MESSAGE_REPLY_LIST_DELETE, "pkid=" + reply.PKID));
            var data = result;
            if (data != null && data.data)
            {
                message.Alert("删除成功");
                Replys.Remove(Replys.Where(x => x.Item.PKID == ThisReply.PKID).FirstOrDefault());
            }
            else if (data != null)
            {
                message.Alert(data.msg);
            }
        }

        /// <summary>
        /// Records the chosen reply first, because hasDeleteBtn and the dialog commands all read
        /// ThisReply.
        /// </summary>
        public void ReplyMore(MessageReplyWrap reply)
        {
            ThisReply = reply.Item;
            if (hasDeleteBtn())
            {
                HasDeleteButtonDialog.ShowPopupCommand.Execute(null);
            }
            else
            {
                NoDeleteButtonDialog.ShowPopupCommand.Execute(null);
            }

        }

        /// <summary>
        /// Requires Detail to be loaded and reply.User to be non-null, since both are dereferenced
        /// when the parameters are built.
        /// </summary>
        public void ListAllReply(Cynovio.Temai.AppModel.MessageReply reply)
        {
            var parameters = new Dictionary<string, string>();
            parameters.Add("msgid", Detail.MsgId.ToString());
            parameters.Add("floor", reply.Floor.ToString());
            parameters.Add("shopname", reply.User.ShopName);
            parameters.Add("shoplogo", reply.User.ShopLogo);
            parameters.Add("content", reply.Content);
            ShowViewModel<ReplyMoreViewModel>(parameters);
        }

        /// <summary>
        /// The tapped URL and the whole list are both converted with ChangeImgSizeToBig, so the
        /// index lookup compares like with like; with no match the index is -1.
        /// </summary>
        public void OnReplyImageClick(string imageurl, List<string> Images)
        {
            var num = ExtTools.ChangeImgSizeToBig(imageurl);
            var images = Images.Select(x =>
            {
                x = ExtTools.ChangeImgSizeToBig(x);
                return x;
            }).ToList();

            var urldata = new PhotoViewerViewModel.ImgDataClass()
            {
                Images = images,
                DefaultIndex = getDefaultIndex(images, num)
            };
            this.ShowViewModel<PhotoViewerViewModel, PhotoViewerViewModel.ImgDataClass>(urldata);
        }

        private void Report()
        {
            message.Alert("举报成功");

        }

        /// <summary>
        /// Time of the previous content-image tap. It starts at DateTime's default value, so the
        /// first tap always passes the interval check.
        /// </summary>
        private DateTime FirstTabTime;

        /// <summary>
        /// Minimum gap, in milliseconds, between two accepted image taps.
        /// </summary>
        private const int ClickDivider = 500;


        /// <summary>
        /// The next page number is requested, and afterwards the view's completion command is
        /// signalled so it can end its load-more indicator.
        /// </summary>
        protected async void LoadMore()
        {
            this.pageindex++;
            await LoadReplysAsync();
            LoadMoreComplatedCommand.Execute(null);
        }

        public ICommand LoadMoreComplatedCommand
        {
            get { return loadMoreComplatedCommand; }
            set { loadMoreComplatedCommand = value; }
        }

        private ICommand loadMoreComplatedCommand = new NoCommand();

        public ICommand LoadMoreCommand => new MvxCommand(LoadMore);


        /// <summary>
        /// Resets to the first page and asks LoadReplysAsync to replace, rather than extend, the
        /// reply collection.
        /// </summary>
        protected async void Refresh()
        {
            this.pageindex = 1;
            await LoadReplysAsync(true);
        }

        /// <summary>
        /// The share image falls back in order: Cover, then the first entry of Images, then the
        /// editor's shop logo, then an empty string. For example, an empty Cover with Images
        /// ["a","b"] shares "a". The share URL and the copy URL are built the same way, from MsgId
        /// and the logged-in user id.
        /// </summary>
        private void SetShareData()
        {
            if (ShareSociety == null)
            {
                return;
            }
            if (Detail == null)
            {
                return;
            }
            var imgurl = Detail.Cover;
            if (string.IsNullOrEmpty(imgurl) && Detail.Images != null && Detail.Images.Count > 0)
            {
                imgurl = Detail.Images[0];
            }
            else if (string.IsNullOrEmpty(imgurl))
            {
                imgurl = Detail.EditorUser == null ? "" : Detail.EditorUser.ShopLogo;
            }

            ShareSociety.Content = Detail.Summary ?? "";
            ShareSociety.ImageUrl = imgurl;
            ShareSociety.Title = Detail.Title ?? "";
            ShareSociety.Url = "http://m.shop.example/user/message/details/" + Detail.MsgId + "?shopid=" + Config.LoginUserId;
            ShareSociety.CopyUrl = "http://m.shop.example/user/message/details/" + Detail.MsgId + "?shopid=" + Config.LoginUserId;
        }

        /// <summary>
        /// IsLoadComplated becomes true even when the detail request fails, and replies are still
        /// requested. LoadComplatedCommand only fires after the first reply page has been awaited.
        /// </summary>
        private async void LoadDetail(long msgid)
        {
            ResultBase<Cynovio.Temai.AppModel.Message> result = await HttpTools.RequestAsync<ResultBase<Cynovio.Temai.AppModel.Message>>(new AppUrl(MESSAGE_DETAIL, "msgid=" + msgid));
            if (result != null && result.data != null)
            {
                Detail = result.data;
                ProcessorDetail();
            }

            IsLoadComplated = true;
            await LoadReplysAsync();
            LoadComplatedCommand.Execute(null);
        }
        /// <summary>
        /// Three outcomes are handled. A non-empty page replaces the list, or appends to it when a
        /// list already exists and this is not a refresh, then takes paging data from the server.
        /// An empty page only sets IsSF and keeps the current list. A null result resets the page
        /// to 1 and TotalCount to 0. Replys is raised again after AddRange, since appending alone
        /// does not change the property itself.
        /// </summary>
        private async Task LoadReplysAsync(bool isRefresh = false)
        {
            try
            {
                IsLoading = true;
                ResultBase<PagerModel<List<Cynovio.Temai.AppModel.MessageReply>>> result = await HttpTools.RequestAsync<ResultBase<PagerModel<List<Cynovio.Temai.AppModel.MessageReply>>>>(new AppUrl(MESSAGE_REPLY_LIST, "msgid=" + this.msgid, "pg=" + this.pageindex));
                if (result != null && result.data != null && result.data.Data.Count > 0)
                {
                    if (Replys == null || isRefresh)
                    {
                        Replys = WrapConverter.ConvertToWrapperClass(result.data.Data, this);
                    }
                    else
                    {
                        Replys.AddRange(WrapConverter.ConvertToWrapperClass(result.data.Data, this));
                    }
                    RaisePropertyChanged(() => Replys);
                    this.pageindex = result.data.CurrentPage;
                    HasMore = result.data.HasMore;
                    TotalCount = result.data.TotalCount;
                    IsSF = false;
                }
                else if (result != null && result.data != null && result.data.Data != null && result.data.Data.Count <= 0)
                {
                    IsSF = true;
                }
                else
                {
                    this.pageindex = 1;
                    TotalCount = 0;
                }
                IsLoading = false;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns true when Convert.FromBase64String accepts the input without throwing. Any
        /// exception, including the one for null input, yields false.
        /// </summary>
        public bool IsBase64Formatted(string input)
        {
            try
            {
                Convert.FromBase64String(input);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Anonymous posts have the editor's shop name overwritten in the model. Each non-empty
        /// segment becomes one MsgContent. Text segments are stripped by FiltHtml. Image tags keep
        /// their URL only when EditorId equals 10000; for other editors an image tag becomes an
        /// all-empty entry, and the URLs from Detail.Images are appended after all segments
        /// instead.
        /// </summary>
        private void ProcessorDetail()
        {
            if (_detail == null)
            {
                return;
            }
            if ((_detail.EditorUser != null) && _detail.IsAnonymity)
            {
                _detail.EditorUser.ShopName = "匿名用户";
            }
            if (GetContentList(_detail.Content) == null)
            {
                return;
            }

            var imageContent = new List<MsgContent>();
            foreach (string str in GetContentList(_detail.Content))
            {
                if (!string.IsNullOrEmpty(str))
                {
                    string src = "";
                    string summary = "";
                    string newsrc = "";
                    // The tag check is a case-insensitive comparison of the first four characters,
                    // and it needs more than five characters in total.
                    if ((str.Length > 5) && (str.Substring(0, 4).ToLower() == "<img"))
                    {
                        if (_detail.EditorId == 10000)
                        {
                            src = this.GetImageUrl(str);
                            newsrc = ExtTools.ChangeImgSizeToBig(src);
                        }
                    }
                    else
                    {
                        summary = this.FiltHtml(str);
                    }
                    var m = new MsgContent(summary, src, newsrc);
                    imageContent.Add(m);
                }
            }
            if (_detail.EditorId != 10000 && _detail.Images != null)
            {
                foreach (string imageitem in _detail.Images)
                {
                    var m = new MsgContent("", imageitem, ExtTools.ChangeImgSizeToBig(imageitem));
                    imageContent.Add(m);
                }
            }
            this.Content = imageContent;
        }

        private void ShowSharePanel()
        {
            ShareSociety.ShowPopupCommand.Execute(null);
        }

        /// <summary>
        /// Tells the server the message was shared. The msgid text is passed to RequestAsync as a
        /// separate argument, next to the AppUrl.
        /// </summary>
        private async void ShareComplateCallBack()
        {
            await HttpTools.RequestAsync<ResultBase>(new AppUrl("/message/shared"), "msgid=" + this.msgid);
        }

        /// <summary>
        /// One display segment of the post body. Content holds text for a text segment; ImageUrl
        /// and BigSizeUrl hold the normal and enlarged URLs for an image segment.
        /// </summary>
        public class MsgContent
        {
            public MsgContent(string content, string imageurl, string bigsizeurl)
            {
                this.ImageUrl = imageurl;
                this.Content = content;
                this.BigSizeUrl = bigsizeurl;
            }
            public string ImageUrl { get; set; }
            public string Content { get; set; }
            public string BigSizeUrl { get; set; }
        }

        /// <summary>
        /// Linear search returning the first index whose string equals url, or -1 when none does.
        /// </summary>
        private int getDefaultIndex(List<string> images, string url)
        {
            for (int i = 0; i < images.Count; i++)
            {
                if (images[i] == url)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Each img tag is wrapped in "#$" markers, and the string is then split on them. For
        /// example, "ab&lt;img src=x&gt;cd" becomes "ab#$&lt;img src=x&gt;#$cd" and splits into
        /// "ab", "&lt;img src=x&gt;" and "cd". The second insert is shifted by 2 to skip the marker
        /// just added. IndexOf finds the first occurrence of the tag text, and empty pieces are
        /// kept.
        /// </summary>
        private string[] GetContentList(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }
            // Matches an img tag with a src attribute that may be quoted or unquoted, capturing
            // the URL up to the first whitespace, quote or angle bracket as the imgUrl group.
            Regex regex = new Regex(@"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>", RegexOptions.IgnoreCase);
            var matches = regex.Matches(content);
            int index;
            foreach (Match match in matches)
            {
                index = content.IndexOf(match.Groups[0].Value);
                content = content.Insert(index, "#$");
                content = content.Insert(index + match.Groups[0].Value.Length + 2, "#$");
            }
            string[] arrStr = content.Split(new string[] { "#$" }, StringSplitOptions.None);
            return arrStr;
        }

        /// <summary>
        /// Returns the src URL of the first img tag in str; when nothing matches, the group value
        /// is an empty string.
        /// </summary>
        private string GetImageUrl(string str)
        {
            Regex regex = new Regex(@"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>", RegexOptions.IgnoreCase);
            Match match = regex.Match(str);

            return match.Groups["imgUrl"].Value;
        }

        /// <summary>
        /// The order of replacements matters. Script, iframe and frameset blocks are removed from
        /// their first opening tag to their last closing tag, closing paragraphs become line
        /// breaks, and then every remaining tag, named entity and space is removed. For example,
        /// "&lt;p&gt;Hi&amp;amp; there&lt;/p&gt;" becomes "Hi&amp;amp; there\r\n", then "Hi
        /// there\r\n", and finally "Hithere\r\n".
        /// </summary>
        public string FiltHtml(string html)
        {
            if (html == null)
            {
                return "";
            }
            Regex regex = new Regex(@"<script[\s\S]+</script *>", RegexOptions.IgnoreCase);
            Regex regex2 = new Regex(@" href *= *[\s\S]*script *:", RegexOptions.IgnoreCase);
            Regex regex3 = new Regex(@" no[\s\S]*=", RegexOptions.IgnoreCase);
            Regex regex4 = new Regex(@"<iframe[\s\S]+</iframe *>", RegexOptions.IgnoreCase);
            Regex regex5 = new Regex(@"<frameset[\s\S]+</frameset *>", RegexOptions.IgnoreCase);
            Regex regex6 = new Regex(@"\<img[^\>]+\>", RegexOptions.IgnoreCase);
            Regex regex7 = new Regex(@"</p>", RegexOptions.IgnoreCase);
            Regex regex8 = new Regex(@"<p>", RegexOptions.IgnoreCase);
            Regex regex9 = new Regex(@"<[^>]*>", RegexOptions.IgnoreCase);
            Regex regex10 = new Regex(@"&[a-z,A-Z]*;", RegexOptions.IgnoreCase);
            Regex regex11 = new Regex(@"\<span[^\>]+\>", RegexOptions.IgnoreCase);
            Regex regex12 = new Regex(@"</span>", RegexOptions.IgnoreCase);

            html = regex.Replace(html, "");
            html = regex2.Replace(html, "");
            // Text from " no" up to the last "=" is replaced with a fixed attribute name before
            // any tags are stripped.
            html = regex3.Replace(html, " _disibledevent=");
            html = regex4.Replace(html, "");
            html = regex5.Replace(html, "");
            html = regex6.Replace(html, "");
            html = regex7.Replace(html, "\r\n");
            html = regex8.Replace(html, "");
            html = regex9.Replace(html, "");
            html = regex10.Replace(html, "");
            html = regex11.Replace(html, "");
            html = regex12.Replace(html, "");
            // Every ordinary space is removed, including spaces between words in text segments.
            html = html.Replace(" ", "");
            html = html.Replace("</strong>", "");
            html = html.Replace("<strong>", "");
            html = html.Replace("&nbsp;", "");
            html = html.Replace("\r\n\xa0\r\n", "\xa0 \r\n");
            return html;
        }
    }
}
