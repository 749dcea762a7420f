/*
 * A view model for a share panel, holding the text, image and links to share and exposing commands
 * for chat and social platforms, copying a link and sending an SMS. Its properties are filled from
 * a ShareData object passed to Init. Each platform command calls Share, which first checks through
 * IUMSocial that the matching client app is installed. Share then strips image tags from Content,
 * raises ShareComplated and hands the data to IUMSocial. Three popup and completion commands are
 * injected from outside through setters, and Share fires them.
 */
using System;
using System.Windows.Input;
using System.Text.RegularExpressions;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.Commands;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class SharePanelViewModel : MvxViewModel
    {
        private readonly IUMSocial social;
        private readonly IMessager message;
        private readonly IClipboard clipboard;
        private readonly IDevice device;

        public event EventHandler ShareComplated;

        public SharePanelViewModel(IUMSocial _social, IMessager msg, IClipboard _clipboard, IDevice dev)
        {
            social = _social;
            message = msg;
            clipboard = _clipboard;
            device = dev;
        }

        #region props

        public string Title { set; get; }
        public string Content { set; get; }
        public string ImageUrl { set; get; }
        public string Url { set; get; }
        public string SmsContent { set; get; }
        public string CopyUrl { set; get; }

        #endregion

        #region scale props

        /// <summary>
        /// Carries the share values into Init; each property is copied into the view-model property
        /// of the same name, with Titel going to Title.
        /// </summary>
        public class ShareData 
        {
            public string Titel { set; get; }
            public string Content { set; get; }
            public string ImageUrl { set; get; }
            public string Url { set; get; }
            public string SmsContent { set; get; }
            public string CopyUrl { set; get; }
        }

        /// <summary>
        /// Copies the fields as given, with no null checks, so a null navigation object throws and
        /// null fields stay null.
        /// </summary>
        public void Init(ShareData navigation)
        {
            this.Title = navigation.Titel;
            this.Content = navigation.Content;
            this.ImageUrl = navigation.ImageUrl;
            this.Url = navigation.Url;
            this.SmsContent = navigation.SmsContent;
            this.CopyUrl = navigation.CopyUrl;
        }
        #endregion

        #region comnamd

        /// <summary>
        /// Each get builds a new MvxCommand, so the same getter hands out a different command
        /// instance on every read.
        /// </summary>
        public ICommand WeixinCommand
        {
            get { return new MvxCommand(() => Share(SharePlatformType.WechatSession)); }
        }

        public ICommand WeixinZoneCommand
        {
            get { return new MvxCommand(() => Share(SharePlatformType.WechatTimeline)); }
        }

        public ICommand QQCommand
        {
            get { return new MvxCommand(() => Share(SharePlatformType.QQ)); }
        }

        public ICommand QQZoneCommand
        {
            get { return new MvxCommand(() => Share(SharePlatformType.Qzone)); }
        }

        public ICommand CopyLinkCommand
        {
            get { return new MvxCommand(() => Copy()); }
        }

        public ICommand SmsCommand
        {
            get { return new MvxCommand(() => Sms()); }
        }

        /// <summary>
        /// The setter raises PropertyChanged so a bound view sees a replaced command;
        /// ClosePopupCommand and ShareComplateCommand below follow the same pattern.
        /// </summary>
        private ICommand _showPopupCommand = new NoCommand();
        public ICommand ShowPopupCommand
        {
            set
            {
                _showPopupCommand = value;
                RaisePropertyChanged(() => ShowPopupCommand);
            }
            get
            {
                return _showPopupCommand;
            }
        }

        private ICommand _closePopupCommand = new NoCommand();
        public ICommand ClosePopupCommand
        {
            get { return _closePopupCommand; }
            set
            {
                _closePopupCommand = value;
                RaisePropertyChanged(() => ClosePopupCommand);
            }
        }

        private ICommand _shareComplateCommand = new NoCommand();
        public ICommand ShareComplateCommand
        {
            get { return _shareComplateCommand; }
            set
            {
                _shareComplateCommand = value;
                RaisePropertyChanged(() => ShareComplateCommand);
            }
        }

        #endregion

        /// <summary>
        /// Copies CopyUrl as it is, even if null or empty, and then always shows the alert.
        /// </summary>
        private void Copy()
        {
            clipboard.SetText(CopyUrl);
            message.Alert("复制成功");
        }

        private void Sms()
        {
            device.SendSMS(SmsContent);
        }

        public void Share(SharePlatformType type)
        {
            // Stops here when the client is missing or the type has no case in the validator; that
            // method has already shown any alert.
            if (!RegistShareItemValidateAction(type)) return;

            string contentStr = "";

            // With no Content, Title becomes the share text.
            if (string.IsNullOrEmpty(Content))
            {
                contentStr = Title;
            }
            else
            {
                // For example, "a<img src='x'/>b" splits into "a", the tag and "b", and the loop
                // below keeps "ab".
                var contentList = GetContentList(Content);
                for (int i = 0; i < contentList.Length; i++)
                {
                    string s = contentList[i];
                    if (!s.StartsWith("<img"))
                    {
                        contentStr += s;
                    }

                }
            }

            // The event is raised before social.Share is called, not after a result comes back.
            if (ShareComplated != null)
            {
                ShareComplated(this, new EventArgs());
            }

            // A null Url is sent as an empty string, while a null ImageUrl is passed unchanged.
            // The callback runs ClosePopupCommand.
            social.Share(type, Title, contentStr, ImageUrl, Url ?? "", data =>
            {
                ClosePopupCommand.Execute(null);
            });

            // Runs right after social.Share returns, without waiting for its callback.
            ShareComplateCommand.Execute(null);
        }

        /// <summary>
        /// QQ and Qzone share one client check, and so do the two Wechat types. Any other type
        /// leaves result false and returns without an alert.
        /// </summary>
        public bool RegistShareItemValidateAction(SharePlatformType type)
        {
            bool result = false;
            switch (type)
            {
                case SharePlatformType.QQ:
                case SharePlatformType.Qzone:

                    result = social.HasQQClient();
                    if (!result)
                    {
                        message.Alert("您没有安装QQ客户端");
                    }
                    break;

                case SharePlatformType.WechatSession:
                case SharePlatformType.WechatTimeline:
                    result = social.HasWeiXinClient();
                    if (!result)
                    {
                        message.Alert("您没有安装微信客户端");
                    }
                    break;

                case SharePlatformType.Sina:
                    result = social.HasWeiboClient();
                    if (!result)
                    {
                        message.Alert("您没有安装微博客户端");
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Puts a "#$" marker before and after each image tag and then splits on the markers, so
        /// each tag becomes its own array element that starts with "&lt;img".
        /// </summary>
        private string[] GetContentList(string content)
        {

            var re = new Regex(@"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>", RegexOptions.IgnoreCase);
            var matchs = re.Matches(content);
            int shift = 0;
            foreach (Match match in matchs)
            {
                // The match position is moved by the markers already inserted before it, so each
                // occurrence of a tag is marked at its own place, even when the same tag text repeats.
                int index = match.Index + shift;
                content = content.Insert(index, "#$");
                // The end marker goes at tag length plus 2 because the start marker just inserted
                // moved the tag right by 2 characters.
                content = content.Insert(index + match.Groups[0].Value.Length + 2, "#$");
                shift += 4;
            }
            // Adjacent or leading tags produce empty elements, which add nothing when joined in
            // Share.
            var contentList = content.Split(new[]{"#$"}, StringSplitOptions.None);

            return contentList;
        }
    }
}
