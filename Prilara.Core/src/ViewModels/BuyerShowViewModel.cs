/*
 * Edits and publishes a buyer show for one order line. Init stores the order detail and pkid, then
 * loads the product and any existing show. The user picks or shoots photos, and each one is
 * uploaded on its own. Submit posts the text, the anonymity flag and the image references. Images
 * holds the uploaded references followed by one empty-string slot that acts as the add button, so
 * every insert goes before the last item and ImageCount is derived from the collection's size.
 * Long-press stores the image to delete in a field that the delete dialog's command later reads,
 * so those two steps must run in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.Plugins.PictureChooser;
using Cynovio.Temai.AppModel;
using System.Collections.ObjectModel;
using Prilara.Core.Services;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;

namespace Prilara.Core.ViewModels
{
    //买家秀
    public class BuyerShowViewModel : ViewModelBase
    {
        /// <summary>
        /// Set by LongPressCommand and read by RemoveImage; holds the reference chosen for
        /// deletion.
        /// </summary>
        string deleteImage;
        IMvxPictureChooserTask pictureChooserTask;
        /// <summary>
        /// Sent with both the detail request and the publish request; zero until Init runs.
        /// </summary>
        long OrderDetailId, Pkid;

        private readonly IMessager message;
        public BuyerShowViewModel(IMvxPictureChooserTask _pictureChooserTask, IMessager msg)
        {
            message = msg;
            pictureChooserTask = _pictureChooserTask;

            ImageLongPressDialog = new DialogViewModel();
            // The delete dialog's only command acts on deleteImage, which LongPressCommand fills
            // before showing the dialog.
            ImageLongPressDialog.Commands.Add(DeleteImageCommand);

            AddPicDialog = new DialogViewModel();
            AddPicDialog.Commands.Add(ChoosePictureCommand);
            AddPicDialog.Commands.Add(TakePictureCommand);

            Header = new HeaderViewModel();
            Header.Title = "发布买家秀";
            Header.HeaderLeft = "\uE676";
            Header.HeaderLeftCommand = new MvxCommand(() => { Close(this); });
        }

        /// <summary>
        /// Called with navigation parameters; LoadDataAsync is started without awaiting, so the
        /// properties fill in when the request completes.
        /// </summary>
        public void Init(long orderdetailid, long pkid)
        {
            OrderDetailId = orderdetailid;
            Pkid = pkid;
            LoadDataAsync();
        }

        #region 绑定的对象属性
        string _productImg;

        public string ProductImg
        {
            get { return _productImg; }
            set { _productImg = value; RaisePropertyChanged(() => ProductImg); }
        }

        string _productTitle;

        public string ProductTitle
        {
            get { return _productTitle; }
            set { _productTitle = value; RaisePropertyChanged(() => ProductTitle); }
        }

        double _productPrice;

        public double ProductPrice
        {
            get { return _productPrice; }
            set { _productPrice = value; RaisePropertyChanged(() => ProductPrice); }
        }

        string _content;

        public string Content
        {
            get { return _content; }
            set
            {
                // Stored text is capped at 300 characters and null becomes an empty string, so
                // _content is never null after a set.
                _content = OnLangthChanged(value, 300);
                RaisePropertyChanged(() => Content);
            }
        }

        /// <summary>
        /// Returns an empty string for null or empty input and cuts longer text to its first
        /// maxlength characters; for example, 305 characters with maxlength 300 keeps characters 0
        /// to 299.
        /// </summary>
        protected string OnLangthChanged(string text, int maxlength)
        {
            if (string.IsNullOrEmpty(text))
            {
                text = "";
            }

            if (text.Length > maxlength)
                text = text.Remove(maxlength);

            return text;
        }


        bool anonymity;

        public bool Anonymity
        {
            get { return anonymity; }
            set { anonymity = value; RaisePropertyChanged(() => Anonymity); }
        }

        /// <summary>
        /// Starts with one empty entry that marks the add slot; it stays last because inserts
        /// happen at Count - 1, and Submit skips empty entries.
        /// </summary>
        ObservableCollection<string> _images = new ObservableCollection<string> { "" };

        public ObservableCollection<string> Images
        {
            get { return _images; }
            set { _images = value; RaisePropertyChanged(() => Images); }
        }

        /// <summary>
        /// Remaining slots: 9 while only the placeholder exists, recomputed by ChangeImageCount
        /// after each change.
        /// </summary>
        int _imageCount = 9;
        public int ImageCount
        {
            get { return _imageCount; }
            set { _imageCount = value; RaisePropertyChanged(() => ImageCount); }
        }


        public ICommand ChoosePictureCommand
        {
            get
            {
                return new MvxCommand(ChoosePicture);
            }
        }

        public ICommand TakePictureCommand
        {
            get
            {
                return new MvxCommand(TakePicture);
            }
        }

        public ICommand DeleteImageCommand
        {
            get
            {
                return new MvxCommand(RemoveImage);
            }
        }

        DialogViewModel _imageLongPressDialog;
        public DialogViewModel ImageLongPressDialog
        {
            get { return _imageLongPressDialog; }
            set
            {
                _imageLongPressDialog = value;
                RaisePropertyChanged(() => ImageLongPressDialog);
            }
        }

        public ICommand LongPressCommand
        {
            get
            {
                // The parameter is the long-pressed image reference; storing it before showing the
                // dialog tells DeleteImageCommand what to remove.
                return new MvxCommand<string>(p =>
                    {
                        deleteImage = p;
                        ImageLongPressDialog.ShowPopupCommand.Execute(null);
                    });
            }
        }

        public ICommand AddPicCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // Zero means nine images plus the placeholder already fill the collection.
                    if (ImageCount == 0)
                    {
                        message.Alert("最多能上传9张图片");
                        return;
                    }
                    AddPicDialog.ShowPopupCommand.Execute(null);
                });
            }
        }

        DialogViewModel _AddPicDialog;
        public DialogViewModel AddPicDialog
        {
            get { return _AddPicDialog; }
            set
            {
                _AddPicDialog = value;
                RaisePropertyChanged(() => AddPicDialog);
            }
        }

        public ICommand SubmitCommand
        {
            get
            {
                return new MvxCommand(Submit);
            }
        }

        async void Submit()
        {
            // Checks the backing field, which already holds the capped text.
            if (string.IsNullOrEmpty(_content))
            {
                message.Alert("请添加买家秀描述");
                return;
            }

            // A Count of 1 means only the placeholder is left, so no real image exists.
            if (Images != null && Images.Count <= 1)
            {
                message.Alert("至少发布一张图片");
                return;
            }

            // Ignores a second tap while a request is pending; the flag is cleared after the
            // response is handled.
            if (IsHandling)
                return;

            IsHandling = true;
            // Each parameter is a key=value string; images is repeated once per non-empty entry,
            // which drops the placeholder.
            List<string> parms = new List<string>();
            parms.Add("content=" + _content);
            parms.Add("pkid=" + Pkid);
            parms.Add("isanonymity=" + anonymity);
            parms.Add("orderdetailid=" + OrderDetailId);
            if (Images != null)
            {
                foreach (var item in Images)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        parms.Add("images=" + item);
                    }
                }
            }
            var result = await HttpTools.RequestAsync<ResultBase>(new AppUrl("/buyershow/editorpublish"), parms.ToArray());
            if (result != null && result.success)
            {
                message.Alert("发布成功");
                // Tells subscribers to refresh their web view, then waits one second so the
                // success alert can be seen before closing.
                Mvx.Resolve<IMvxMessenger>().Publish<WebViewRefreshMessage>(new WebViewRefreshMessage(this));
                await Task.Delay(1000);
                Close(this);
            }
            else
            {
                // A null result is reported as a timeout; otherwise the server's message is shown.
                if (result == null)
                {
                    message.Alert("网络连接超时");
                }
                else
                {
                    message.Alert(result.msg);
                }
            }
            IsHandling = false;
            return;
        }

        #endregion 绑定的对象属性
        #region 方法
        //选择照片
        void ChoosePicture()
        {
            // Resolves the chooser from the container, replacing the instance passed to the
            // constructor. The arguments ask for at most 400 pixels on the longest side at 80
            // percent quality; cancelling does nothing.
            pictureChooserTask = Mvx.Resolve<IMvxPictureChooserTask>();
            pictureChooserTask.ChoosePictureFromLibrary(400, 80, stream =>
                {
                    // Copies the picture stream into a byte array, which Upload sends.
                    MemoryStream msImage = new MemoryStream();
                    stream.CopyTo(msImage);
                    var data = msImage.ToArray();
                    Upload(data);
                }, () => { }
                );
        }

        void TakePicture()
        {
            pictureChooserTask = Mvx.Resolve<IMvxPictureChooserTask>();
            // Same sizing and flow as ChoosePicture, but the picture comes from the camera.
            pictureChooserTask.TakePicture(400, 80, stream =>
                {
                    MemoryStream msImage = new MemoryStream();
                    stream.CopyTo(msImage);
                    var data = msImage.ToArray();
                    Upload(data);
                }, () => { }
                );

        }

        async void Upload(byte[] data)
        {
            // The response text is parsed as a result whose data is the stored image reference.
            var result = await HttpTools.UploadFile(new AppUrl("/upload"), data);
            var cont = JsonHelper.Deserialize<ResultBase<string>>(result);
            if (cont != null && !string.IsNullOrEmpty(cont.data))
            {
                // Inserting before the last item keeps the empty add slot at the end; for example,
                // with [a, ""] the new b lands at index 1, giving [a, b, ""].
                Images.Insert(Images.Count - 1, cont.data);
                ChangeImageCount();
            }
        }

        void RemoveImage()
        {
            // Removes the first entry equal to deleteImage; nothing changes if none matches.
            Images.Remove(deleteImage);
            ChangeImageCount();
        }

        async void LoadDataAsync()
        {
            // Fetches the product and any existing show for the ids set by Init.
            var result = await HttpTools.RequestAsync<ResultBase<BuyerShowProduct>>(new AppUrl("/buyershow/buyershowdetail", "orderdetailid=" + OrderDetailId, "pkid=" + Pkid));
            // A null result shows an alert, and the next check then skips the update.
            if (result == null)
            {
                message.Alert("您的网络状况不甚佳");
            }
            if (result != null && result.data != null)
            {

                ProductImg = result.data.Image;
                ProductTitle = result.data.Title;
                ProductPrice = result.data.AgentShopPrice;
                if (result.data.BuyerShow != null)
                {
                    if (result.data.BuyerShow.Images != null)
                    {
                        foreach (var item in result.data.BuyerShow.Images)
                        {
                            // Existing images go before the placeholder, in the order the server
                            // returns them.
                            Images.Insert(Images.Count - 1, item);
                        }
                        ChangeImageCount();
                    }

                    Anonymity = result.data.BuyerShow.IsAnonymity;
                    // Assigned through the property so the loaded text is also capped at 300
                    // characters.
                    Content = result.data.BuyerShow.Content;

                }

            }
        }

        //改变图片数量
        void ChangeImageCount()
        {
            // Ten minus the count, because one entry is the placeholder: 3 images plus the
            // placeholder gives Count 4, which leaves 6 slots.
            this.ImageCount = 10 - Images.Count;
        }
        #endregion 方法
    }
}
