/*
 * Drives the screen where the agent shares their shop. The constructor builds the share panel and
 * header, then starts loading the share text and shop info from two endpoints, one after the
 * other. Each of the four platform buttons calls ValidateAction, which records the platform, asks
 * the panel whether it can be used, and highlights that button and enables sharing only if the
 * panel accepts it. ShareCommand copies the shop data into the panel and shares to the recorded
 * platform once shop info has loaded. QRCodeCommand opens the shop QR code screen.
 */
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using System;
using System.Windows.Input;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class ShareShopViewModel : ViewModelBase
    {
        readonly IMessager messager;
        public ShareShopViewModel(IUMSocial _social, IMessager msg, IClipboard _clipboard, IDevice device)
        {
            this.messager = msg;
            // Assigned to the backing field, so no change notification is raised. The panel
            // receives the social, messager, clipboard and device services and does the actual
            // sharing and platform checks.
            _SharePanel = new SharePanelViewModel(_social, msg, _clipboard, device);
            Header = new HeaderViewModel
            {
                Title = "分享我的店铺",
                HeaderLeft = "\ue676",
                HeaderLeftCommand = new MvxCommand(() =>
                {
                    // The header's left button closes this screen.
                    Close(this);
                })
            };

            // Starts the loads without awaiting them, so the constructor returns while both
            // requests are still running.
            InitializeViewModel();
        }

        public void InitializeViewModel()
        {
            LoadDataAsync();
        }

        string button1Color = "#EDEDED";
        string button2Color = "#EDEDED";
        string button3Color = "#EDEDED";
        string button4Color = "#EDEDED";

        /// <summary>
        /// Starts at the same disabled color and false flag that ValidateAction sets on rejection,
        /// so the share button stays disabled until a platform is accepted.
        /// </summary>
        MvxColor shareButtonColor = new MvxColor(153, 153, 153, 255);

        bool shareButtonEnable;

        /// <summary>
        /// Stays null until the ShopInfo request returns data. Share and the copy/SMS fields depend
        /// on it.
        /// </summary>
        AgentShop Shop;
        /// <summary>
        /// Set by ValidateAction even when the panel rejects the platform. Share then uses
        /// whichever value was set last.
        /// </summary>
        Prilara.Core.Services.SharePlatformType SelectedSharePlatformType;
        // Action Button command 
        public ICommand Button1Command
        {
            get
            {
                // Each read of these command properties creates a new command. The four buttons
                // differ only in the platform they pass.
                return new MvxCommand(() => { ValidateAction(SharePlatformType.WechatTimeline); });
            }
        }

        public ICommand Button2Command
        {
            get
            {
                return new MvxCommand(() => { ValidateAction(SharePlatformType.WechatSession); });
            }
        }

        public ICommand Button3Command
        {
            get
            {
                return new MvxCommand(() => { ValidateAction(SharePlatformType.Qzone); });
            }
        }

        public ICommand Button4Command
        {
            get
            {
                return new MvxCommand(() => { ValidateAction(SharePlatformType.QQ); });
            }
        }

        public ICommand ShareCommand
        {
            get
            {
                return new MvxCommand(() => { Share(); });
            }
        }

        public ICommand QRCodeCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    ShowViewModel<ShopQrCodeViewModel>();
                });
            }
        }

        void Share()
        {
            // These three fields are copied to the panel before the Shop check, so they are
            // updated even when the share is skipped.
            this._SharePanel.Title = ShopName;
            this._SharePanel.Content = ShareContent;
            this._SharePanel.ImageUrl = this.ShopBanner;
            // Shop is only set when ShopInfo returns data. Sharing before that, or after that
            // request fails, does nothing.
            if (this.Shop == null)
            {
                return;
            }
            // The link is built from the shop's AgentUserId in the same way as CopyUrl in
            // LoadDataAsync.
            this._SharePanel.Url = "http://m.shop.example/s/" + this.Shop.AgentUserId;

            this._SharePanel.Share(this.SelectedSharePlatformType);
        }

        public string Button1Color
        {
            get { return button1Color; }
            set
            {
                button1Color = value;
                RaisePropertyChanged(() => Button1Color);
            }
        }

        public string Button2Color
        {
            get { return button2Color; }
            set
            {
                button2Color = value;
                RaisePropertyChanged(() => Button2Color);
            }
        }

        public string Button3Color
        {
            get { return button3Color; }
            set
            {
                button3Color = value;
                RaisePropertyChanged(() => Button3Color);
            }
        }

        public string Button4Color
        {
            get { return button4Color; }
            set
            {
                button4Color = value;
                RaisePropertyChanged(() => Button4Color);
            }
        }

        

        SharePanelViewModel _SharePanel;
        public SharePanelViewModel SharePanel
        {
            get { return _SharePanel; }
            set
            {
                _SharePanel = value;
                RaisePropertyChanged(() => SharePanel);
            }
        }

        string shopName;
        public string ShopName
        {
            get { return shopName; }
            set
            {
                shopName = value;
                RaisePropertyChanged(() => ShopName);
            }
        }

        string shoplogo;
        public string ShopLogo
        {
            get { return shoplogo; }
            set
            {
                shoplogo = value;
                RaisePropertyChanged(() => ShopLogo);
            }
        }

        string shopbanner;
        public string ShopBanner
        {
            get { return shopbanner; }
            set
            {
                shopbanner = value;
                RaisePropertyChanged(() => ShopBanner);
            }
        }

        string weiXin;
        public string WeiXin
        {
            get { return weiXin; }
            set
            {
                weiXin = value;
                RaisePropertyChanged(() => WeiXin);
            }
        }

        string shareContent;
        public string ShareContent
        {
            get { return shareContent; }
            set
            {
                shareContent = value;
                RaisePropertyChanged(() => ShareContent);
            }
        }

        public MvxColor ShareButtonColor
        {
            get { return shareButtonColor; }
            set
            {
                shareButtonColor = value;
                RaisePropertyChanged(() => ShareButtonColor);
            }
        }

        public bool ShareButtonEnable
        {
            get { return shareButtonEnable; }
            set
            {
                shareButtonEnable = value;
                RaisePropertyChanged(() => ShareButtonEnable);
            }
        }

        /// <summary>
        /// The share text and the shop info below are both fetched asynchronously.
        /// </summary>
        async void LoadDataAsync()
        {
            // The share text is requested first. Its result is stored before the shop request, so
            // SmsContent can include it.
            var contentRresult = await HttpTools.RequestAsync<ResultBase<string>>(
                (string)new AppUrl("/public/GetShopShareDoc"));

            // A null result means the request failed. The user is warned, but loading continues
            // with the shop info.
            if (contentRresult == null)
            {
                this.messager.Alert("您的网络状况不甚佳");
            }

            // A failed text request leaves ShareContent empty. For example, if it fails but
            // ShopInfo succeeds, SmsContent is just the shop link.
            this.ShareContent = contentRresult == null ? "" : contentRresult.data;

            var requestUrl = new AppUrl("/Agent/Shop/ShopInfo");
            var result = await HttpTools.RequestAsync<ResultBase<AgentShop>>((string)requestUrl);
            // A missing response or missing data leaves Shop and every shop field unchanged, with
            // no alert.
            if (result != null && result.data != null)
            {
                this.Shop = result.data;
                this.ShopLogo = result.data.ShopLogo;
                this.ShopName = result.data.ShopName;
                this.WeiXin = result.data.WeiXin;
                this.ShopBanner = result.data.Banner;
                this._SharePanel.CopyUrl = "http://m.shop.example/s/" + result.data.AgentUserId;
                // The SMS text is the share text followed directly by the link, with nothing
                // between them.
                this._SharePanel.SmsContent = this.ShareContent + this._SharePanel.CopyUrl;
            }
        }


        // Action Button valdate method 
        void ValidateAction(SharePlatformType type)
        {
            // All four buttons are reset first, so at most one button is highlighted after this
            // call.
            Button1Color = Button2Color = Button3Color = Button4Color = "#EDEDED";//灰色
            SelectedSharePlatformType = type;
            bool isCanShare = false;
            // Each case asks the panel whether its platform can be shared to. Only on success does
            // it color its own button and allow sharing. Any other platform value matches no case
            // and leaves sharing disabled.
            switch (type)
            {
                case SharePlatformType.QQ:
                    if (this._SharePanel.RegistShareItemValidateAction(type))
                    {
                        Button4Color = "#1675BA";//蓝色
                        isCanShare = true;
                    }
                    break;

                case SharePlatformType.Qzone:
                    if (this._SharePanel.RegistShareItemValidateAction(type))
                    {
                        Button3Color = "#ECA618"; //橙色
                        isCanShare = true;
                    }
                    break;

                case SharePlatformType.WechatSession:
                    if (this._SharePanel.RegistShareItemValidateAction(type))
                    {
                        Button2Color = "#43A639";//绿色
                        isCanShare = true;
                    }
                    break;

                case SharePlatformType.WechatTimeline:
                    if (this._SharePanel.RegistShareItemValidateAction(type))
                    {
                        Button1Color = "#16A6A5"; //天蓝色
                        isCanShare = true;
                    }
                    break;
            }

            // Example: pressing Button3 passes Qzone. If the panel accepts it, Button3 turns
            // orange, the others stay gray and the share button is enabled. If it is rejected, all
            // four buttons are gray and the share button is disabled.
            if (isCanShare)
            {
                ShareButtonEnable = true;
                ShareButtonColor = new MvxColor(232, 35, 102, 255);
            }
            else
            {
                ShareButtonEnable = false;
                ShareButtonColor = new MvxColor(153, 153, 153, 255);
            }
        }
    }
}
