/*
 * Backs the shop-editing screen: it fills the name, WeChat ID, phone, logo and banner fields from
 * Config.User, loads the default banners from the server, and lets the user save the text fields,
 * upload a new logo or banner, and select a banner. A picked image goes through IImageService as
 * bytes to an upload method, and the URL the server returns updates ShopLogo or BannerList.
 * Config.User is the shared state: it seeds the fields on load and is written back only after the
 * server reports success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.Plugins.PictureChooser;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Prilara.Core.Converters;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class ShopEditViewModel : ViewModelBase
    {
        private readonly IMessager messager;
        private readonly IMvxMessenger messenger;
        private readonly IImageService imageService;
        /// <summary>
        /// Chooses where OnPicture sends the bytes: the value "shoplogo" goes to the logo upload,
        /// and any other value goes to the banner upload.
        /// </summary>
        private string type = "shoplogo";
        public ShopEditViewModel(IMvxPictureChooserTask _pictureChooserTask, IMessager msg, IMvxMessenger mensg,IImageService imgService)
        {
            this.pictureChooserTask = _pictureChooserTask;
            this.messager = msg;
            this.messenger = mensg;
            this.imageService = imgService;
            Header = new HeaderViewModel();
            Header.Title = "店铺修改";
            Header.HeaderRight = "保存";
            // The SubmitCommand getter builds a new MvxCommand on each read, so the header keeps
            // its own instance that runs UpdateShopInfo.
            Header.HeaderRightCommand = this.SubmitCommand;
            Header.HeaderLeft = "\ue676";
            Header.HeaderLeftCommand = new MvxCommand(this.CloseView);
            // LoadDataAsync is async void, so the constructor returns before the default banners
            // arrive, and BannerList stays null until they do.
            InitializeViewModel();
        }

        public void InitializeViewModel()
        {
            LoadDataAsync();
        }

        /// <summary>
        /// Current banner URL copied from Config.User.Banner; after loading it decides which banner
        /// starts out selected.
        /// </summary>
        private string Banner;

        private string shopName;
        private string weiXin;
        private string phone;
        private string shoplogo;
        public string ShopName
        {
            get{ return shopName;}
            set
            {
                shopName = value;
                RaisePropertyChanged(() => ShopName);
            }
        }
        public string WeiXin
        {
            get { return weiXin; }
            set
            {
                weiXin = value;
                RaisePropertyChanged(() => WeiXin);
            }
        }
        public string Phone
        {
            get { return phone; }
            set
            {
                phone = value;
                RaisePropertyChanged(() => Phone);
            }
        }
        public string ShopLogo
        {
            get { return shoplogo; }
            set
            {
                shoplogo = value;
                RaisePropertyChanged(() => ShopLogo);
            }
        }
        private ObservableCollection<BannerWrap> bannerList;
        public ObservableCollection<BannerWrap> BannerList
        {
            get { return bannerList; }
            set
            {
                bannerList = value;
                RaisePropertyChanged(() => BannerList);
            }
        }       
        public ICommand SubmitCommand
        {
            get
            {
                return new MvxCommand(this.UpdateShopInfo);
            }
        }

        public ICommand UploadShopLogoCommand
        {
            get
            {
                return new MvxCommand(this.UpdateShopLogo);
            }
        }

        public ICommand UploadShopBannerCommand
        {
            get
            {
                return new MvxCommand(this.UpdateShopBanner);
            }
        }

        public ICommand BannerClickCommand { get; set; }

        private void CloseView()
        {
            // The message is published before Close so that subscribers can refresh the shop view
            // with the saved values.
            messenger.Publish(new ShopViewRefreshMessage(this));
            this.Close(this);
        }

        private async void LoadDataAsync()
        {
            ShopName = Config.User.ShopName;
            ShopLogo = Config.User.ShopLogo;
            WeiXin = Config.User.WeiXin;
            Phone = Config.User.Mobile;
            Banner = Config.User.Banner;
            // If the request fails or returns no data, BannerList keeps its previous value (null
            // on the first load) and no banner is selected.
            ResultBase<List<string>> result = await HttpTools.RequestAsync<ResultBase<List<string>>>(new AppUrl("/agent/shop/getdefaultbanners"));
            if (result!=null && result.data!=null)
            {
                BannerList = WrapConverter.ConvertToWrapperClass(result.data, this);
                // Example: defaults ["a","b"] and Banner "c" give a count of 0, so "c" is inserted
                // first to make [c,a,b]. This puts the current banner in the list before
                // SelectedDefaultBanner marks it.
                var reCount = result.data.Where(a=>a==Banner).Count();
                if (reCount == 0)
                {
                    BannerList.Insert(0, new BannerWrap(Banner, this));
                }
                SelectedDefaultBanner(Banner);                                
            }

        }
        /// <summary>
        /// Response shape for the changebanner call; until it is filled, msg is empty and success
        /// is false.
        /// </summary>
        public class ResultBanner
        {
            public ResultBanner()
            {
                msg = "";
                this.success = false;
            }
            public string msg { get; set; }
            public bool success { get; set; }
        }
       /// <summary>
       /// Only the name is required. WeChat ID and phone are sent as they are, empty or null
       /// included, and all values are URL-escaped.
       /// </summary>
       async private void  UpdateShopInfo()
        {
         if (!string.IsNullOrEmpty(ShopName))
            {   
                AppUrl url = new AppUrl(string.Format("/agent/shop/changeinfo?shopname={0}&weixin={1}&mobile={2}", Uri.EscapeDataString(ShopName), Uri.EscapeDataString(WeiXin ?? ""), Uri.EscapeDataString(Phone ?? "")));
                ResultBase result = await HttpTools.RequestAsync<ResultBase>(url);
                // A null response is reported as a network problem and a false success as a failed
                // save; in both cases Config.User is left unchanged.
                if (result == null)
                {
                    messager.Alert("您的网络状况不甚佳");
                    return;
                }
                if (!result.success)
                {
                    messager.Alert("保存失败");
                    return;
                }

                Config.User.ShopName = this.ShopName;
                // ShopLogo is not part of this request. It holds the URL that UploadShopLogo
                // received, and it is stored here with the other fields.
                Config.User.ShopLogo = this.ShopLogo;
                Config.User.WeiXin = this.WeiXin;
                Config.User.Mobile = this.Phone;
               
                messager.Alert("保存成功");

            }
            else
            {
                messager.Alert("店铺名称不能为空");
            }

          
        }

        private void UpdateShopLogo()
        {
            // A blank path means nothing was picked, and the flow stops without an upload;
            // otherwise the file's bytes go to UploadShopLogo.
            this.imageService.ImagePicker(path =>
            {
                if (string.IsNullOrWhiteSpace(path))
                {
                    return;
                }
                this.imageService.Load(path, data =>
                {
                    UploadShopLogo(data);                   
                });
            }, FileDialogSourceType.PhotoLibrary, true);
        }



        private void UpdateShopBanner()
        {
            // Same flow as the logo picker, but the bytes go to UploadShopBanner.
            this.imageService.ImagePicker(path =>
            {
                if (string.IsNullOrWhiteSpace(path))
                {
                    return;
                }
                this.imageService.Load(path, data =>
                {
                    UploadShopBanner(data);
                });
            }, FileDialogSourceType.PhotoLibrary, false);
        }

        private IMvxPictureChooserTask pictureChooserTask;

        private void ChoosePicture()
        {
            // Resolves a chooser from the Mvx container, replacing the injected one. It asks the
            // library for a picture with a maximum pixel dimension of 400 and a quality of 80, and
            // does nothing on cancel.
            pictureChooserTask = Mvx.Resolve<IMvxPictureChooserTask>();
            pictureChooserTask.ChoosePictureFromLibrary(400, 80, pictureStream => OnPicture(pictureStream),
                () => { });
        }

        private void OnPicture(System.IO.Stream pictureStream)
        {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            // The whole stream is copied into memory because the upload methods take a byte array.
            pictureStream.CopyTo(memoryStream);
            byte[] data = memoryStream.ToArray();
            if (type == "shoplogo")
            {
                UploadShopLogo(data);
            }
            else
            {
                UploadShopBanner(data);
            }

        }
        private async void UploadShopLogo(byte[] data)
        {
            string url = new AppUrl("/upload/uploadshoplogo");
            string result = await HttpTools.UploadFile(url, data);
            // The upload reply is JSON whose data field holds the stored image URL. Only a
            // non-empty URL replaces ShopLogo; a failed upload changes nothing and shows no alert.
            ResultBase<string> serial = JsonHelper.Deserialize<ResultBase<string>>(result);
            if (serial != null && !string.IsNullOrEmpty(serial.data))
                ShopLogo = serial.data;
        }
        private async void UploadShopBanner(byte[] data)
        {
            string url = new AppUrl("/upload/uploadshopbanner");
            string result = await HttpTools.UploadFile(url, data);
            ResultBase<string> serial = JsonHelper.Deserialize<ResultBase<string>>(result);
            if (serial != null && !string.IsNullOrEmpty(serial.data))
            {
                if (BannerList == null)
                {
                    BannerList = new ObservableCollection<BannerWrap>();
                }
                // The new banner goes first in the list. UpdateBanner is not awaited, so the
                // selection moves to the new banner whatever the server answers.
                BannerList.Insert(0, new BannerWrap(serial.data, this));
                UpdateBanner(serial.data);
                ClearSelected();
                SelectedDefaultBanner(serial.data);
            }

        }

        public void ClearSelected()
        {
            // Reads BannerList directly, so the list must already exist.
            foreach (var item in BannerList)
            {
                item.IsSecected = false;
            }
        }
        private void SelectedDefaultBanner(string def)
        {
            // Marks only the first banner whose ImageUrl equals def; any later duplicates keep
            // their state.
            BannerList.Where(x => x.ImageUrl == def).FirstOrDefault().IsSecected = true;
        }

        public async void UpdateBanner(string imageURl)
        {
            // The URL is posted as the form parameter "banner=<url>"; the reply is read as a
            // ResultBanner.
            ResultBanner result = await HttpTools.RequestAsync<ResultBanner>(new AppUrl("/agent/shop/changebanner"), new string[] { "banner=" + imageURl });
            if (result == null)
            {
                this.messager.Alert("您的网络状况不甚佳");
                return;
            }
            if (!result.success)
            {
                this.messager.Alert("保存失败"); 
                return;              
            }

            // Config.User.Banner is updated only after success, so the next load selects this
            // banner.
            Config.User.Banner = imageURl;
        }
    }

}
