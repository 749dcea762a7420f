/*
 * Shows the replies under one message floor, loading them page by page from a server endpoint.
 * Init stores the message id, floor, shop name, logo and content, then starts InitializeViewModel,
 * which builds the header and loads the first page. LoadMoreCommand advances the page counter,
 * loads again, appends the results to Replys, then runs LoadMoreComplatedCommand. IsLoading,
 * HasMore and TotalCount track each request.
 */
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Prilara.Core.Commands;
using Prilara.Core.Helper;

namespace Prilara.Core.ViewModels
{
    public class ReplyMoreViewModel : ViewModelBase
    {
        #region 变量
        private const string REPLYLISTMORE = "/agent/message/replylistmore";
        private long MsgId;
        private int Floor;
        private string shopName;
        private string shopLogo;
        private string _content;
        private ObservableCollection<MessageReply> _replys;
        private bool _isLoading;
        private bool _hasMore;
        private int _totalCount;
        /// <summary>
        /// Page numbers start at 1. LoadMore increments the counter before requesting, and each
        /// response that returns replies overwrites it with the server's CurrentPage.
        /// </summary>
        private int pageindex = 1;
        #endregion

        #region 属性
        public void Init(long msgid, int floor, string shopname, string shoplogo,string content)
        {
            this.MsgId = msgid;
            this.Floor = floor;
            this.ShopName = shopname;
            this.ShopLogo = shoplogo;
            this.Content = content;
            // Init can return before the first page arrives, since InitializeViewModel is async
            // void and is not awaited.
            InitializeViewModel();
        }
        private async void InitializeViewModel()
        {
            this.Header = new HeaderViewModel();
            // For floor 3 the title reads "3楼".
            this.Header.Title = this.Floor+"楼";
            this.Header.HeaderLeft = "\uE676";
            // Pressing the left header button asks for this view model to be closed.
            this.Header.HeaderLeftCommand = new MvxCommand(() => { Close(this); });
            await this.LoadReplysAsync();
        }

        public string ShopName
        {
            get { return shopName; }
            set
            {
                this.shopName = value;
                RaisePropertyChanged(() => this.ShopName);
            }
        }
        public string ShopLogo
        {
            get { return shopLogo; }
            set
            {
                this.shopLogo = value;
                RaisePropertyChanged(() => this.ShopLogo);
            }
        }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            get { return _content; }
            set
            {
                this._content = value;
                RaisePropertyChanged(() => this.Content);
            }
        }
        /// <summary>
        /// 回复数据
        /// </summary>
        public ObservableCollection<MessageReply> Replys
        {
            get { return _replys; }
            set
            {
                this._replys = value;
                RaisePropertyChanged(() => this.Replys);
            }
        }
        /// <summary>
        /// 正在加载
        /// </summary>
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                this._isLoading = value;
                RaisePropertyChanged(() => this.IsLoading);
            }
        }


        /// <summary>
        /// 是否有更多页
        /// </summary>
        public bool HasMore
        {
            get { return _hasMore; }
            set
            {
                this._hasMore = value;
                RaisePropertyChanged(() => this.HasMore);
            }
        }

        /// <summary>
        /// 消息回复总数
        /// </summary>
        public int TotalCount
        {
            get { return _totalCount; }
            set
            {
                this._totalCount = value;
                RaisePropertyChanged(() => this.TotalCount);
            }
        }

        public ICommand LoadMoreCommand
        {
            get
            {
                // A new MvxCommand is built on every read, and each one calls LoadMore.
                return new MvxCommand(() => LoadMore());
            }
        }
        #endregion

        public ReplyMoreViewModel()
        {

        }

        #region 加载数据
        private ICommand loadMoreComplatedCommand = new NoCommand();
        public ICommand LoadMoreComplatedCommand
        {
            get { return loadMoreComplatedCommand; }
            // The setter raises no change notification, so a replacement assigned after the view
            // has bound is not announced.
            set { loadMoreComplatedCommand = value; }
        }
        private async void LoadMore()
        {
            // Starting from page 1, the first call requests pg=2; if that page comes back empty,
            // the counter stays at 2 and HasMore becomes false.
            pageindex++;
            await LoadReplysAsync();
            // Runs only after the awaited load completes, whether or not new replies arrived.
            this.LoadMoreComplatedCommand.Execute(null);
        }

        private async Task LoadReplysAsync()
        {
            this.IsLoading = true;
            // The query carries the message id, the current page and the floor as parentfloor, for
            // example msgid=5, pg=1, parentfloor=3.
            var url = new AppUrl(REPLYLISTMORE, "msgid=" + this.MsgId, "pg=" + this.pageindex, "parentfloor=" + this.Floor);
            var result = await HttpTools.RequestAsync<ResultBase<PagerModel<List<MessageReply>>>>(url);
            // A null result, a null payload and an empty page all fall to the else branch.
            if (result != null && result.data != null && result.data.Data != null && result.data.Data.Count > 0)
            {
                if (this.Replys == null)
                    this.Replys =new ObservableCollection<MessageReply>(result.data.Data);
                else
                {
                    // The extra notification makes bindings on Replys re-read the same collection
                    // after the append.
                    this.Replys.AddRange(result.data.Data);
                    RaisePropertyChanged(() => this.Replys);
                }
                this.pageindex = result.data.CurrentPage;
                this.HasMore = result.data.HasMore;
                this.TotalCount = result.data.TotalCount;

            }
            else
            {
                // In this case TotalCount and the existing Replys are left unchanged.
                this.HasMore = false;
            }
            // IsLoading is cleared on both branches, but only when the request completes without
            // throwing.
            this.IsLoading = false;
        }
        #endregion
    }
}
