/*
 * Backs the invite-friends page. The constructor builds a header whose left command closes the
 * page, creates a SharePanelViewModel, and starts loading page data without waiting for it. The
 * reward summary and numbered reward lines are exposed for binding, while the share text and image
 * pair stay in private fields. InviteFriendsCommand copies those fields and the login user id into
 * the share panel, then opens it.
 */
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Cynovio.Temai.AppModel.PageModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Prilara.Core.Components;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class InviteFriendsViewModel : ViewModelBase
    {
        /// <summary>
        /// Filled by LoadDataAsync and used as a format string in which {0} is replaced by the
        /// logged-in user id.
        /// </summary>
        string ShareSmsContent;
        /// <summary>
        /// SetShareMessage reads Key as the share image URL and Value as the share text.
        /// </summary>
        NameValuePair<string, string> ShareConent;
        #region Constructor
        private readonly IMessager messager;
        
        public InviteFriendsViewModel(IMessager msg, IDevice dev, IUMSocial _social, IClipboard _clipboard)
        {
            messager = msg;

            Header = new HeaderViewModel();
            Header.Title = "邀请好友";
            Header.HeaderLeft = "\uE676";
            Header.HeaderLeftCommand = new MvxCommand(() => { this.Close(this); });

            ShareSociety = new SharePanelViewModel(_social, msg, _clipboard, dev);

            InitializeViewModel();
        }
        #endregion

        #region ICommand

        /// <summary>
        /// Starts as a NoCommand placeholder, and the public setter lets other code put a real
        /// command in its place.
        /// </summary>
        private ICommand loadMoreComplatedCommand = new Commands.NoCommand();
        public ICommand LoadMoreComplatedCommand
        {
            get
            {
                return this.loadMoreComplatedCommand;
            }
            set { this.loadMoreComplatedCommand = value; }
        }

        public ICommand InviteFriendsCommand
        {
            get
            {
                return new MvxCommand(ShowSharePanel);
            }
        }

        #endregion

        #region ICommand Handler

        /// <summary>
        /// The constructor cannot await, so it returns before the data arrives. The bound
        /// properties fill in later and raise their change notifications then.
        /// </summary>
        protected async void InitializeViewModel()
        {
            await LoadDataAsync();
        }
        #endregion

        #region Property
        private SharePanelViewModel _shareSociety;
        public SharePanelViewModel ShareSociety
        {
            get
            {
                return _shareSociety;
            }
            set
            {
                _shareSociety = value;
                RaisePropertyChanged(() => this.ShareSociety);
            }
        }
        private List<string> jiangliDetail;
        public List<string> JiangliDetail
        {
            get
            {
                return this.jiangliDetail;
            }
            set
            {
                this.jiangliDetail = value;
                this.RaisePropertyChanged(() => this.JiangliDetail);
            }
        }

        private string jiangliSummary;
        public string JiangliSummary
        {
            get
            {
                return this.jiangliSummary;
            }
            set
            {
                this.jiangliSummary = value;
                this.RaisePropertyChanged(() => this.JiangliSummary);
            }
        }

        #endregion

        #region Data

        private async Task LoadDataAsync()
        {
            var result = await HttpTools.RequestAsync<ResultBase<YaoQingPageModel>>(new AppUrl("/agent/home/yaoqingpage"));
            // A null result counts as a network problem, and an unsuccessful or empty result
            // counts as a busy system. Both show an alert and leave every property unset.
            if (result == null)
            {
                messager.Alert("您的网络状态不佳");
                return;
            }
            if (!result.success || result.data == null)
            {
                messager.Alert("系统繁忙");
                return;
            }
            // Without a Team, the page data is dropped, so the share fields stay null and
            // SetShareMessage falls back to empty strings.
            if (result.data.Team == null)
            {
                //No need to process
                return;
            }
            
            this.JiangliSummary = result.data.JiangliSummary.Trim();
            this.JiangliDetail = DataConvert(result.data.JiangliDetail);
            this.ShareSmsContent = result.data.ShareSmsContent;
            this.ShareConent = result.data.ShareConent;
        }

        /// <summary>
        /// Numbers each line from 1 and trims it, e.g. [" A ", "B"] becomes ["1、A", "2、B"]. Null
        /// input comes back as null.
        /// </summary>
        private List<string> DataConvert(List<string> data)
        {
            if (data == null)
                return data;
            var newData = new List<string>();
            for (int i = 0; i < data.Count; i++)
            {
                var value = (i + 1) + "、" + data[i].ToString().Trim();
                newData.Add(value);
            }
            return newData;
        }
        #endregion

        #region Hepler
        private void ShowSharePanel()
        {
            // The share fields are written before the popup opens, so the popup shows the current
            // content.
            SetShareMessage();
            ShareSociety.ShowPopupCommand.Execute(null);
        }
        private void SetShareMessage()
        {
            ShareSociety.Content = ShareConent == null ? "" : ShareConent.Value;
            ShareSociety.ImageUrl = ShareConent == null ? "" : ShareConent.Key;
            // The title is the share text cut to 10 characters plus "...". A 14-character text
            // yields its first 10 characters and "...", while a text of 10 or fewer is used whole.
            ShareSociety.Title = ShareConent == null ? "" : ShareConent.Value.Length > 10 ? ShareConent.Value.Substring(0, 10) + "..." : ShareConent.Value;
            ShareSociety.Url = "http://m.invite.example/yaoqing/" + Config.LoginUserId;
            ShareSociety.CopyUrl = ShareSmsContent == null ? "" : string.Format(ShareSmsContent, Config.LoginUserId);
            // The SMS body reuses the formatted copy text.
            ShareSociety.SmsContent = ShareSociety.CopyUrl;
        }
        #endregion
    }
}
