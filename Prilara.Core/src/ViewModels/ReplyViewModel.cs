/*
 * Backs a reply form with a text body capped at 200 characters, a list of uploaded image values,
 * and two popup dialogs for adding or deleting pictures. The constructor seeds Images with one
 * empty entry and wires the header and dialogs, and Init then supplies the identifiers that Submit
 * sends. Choosing or taking a photo copies the picture into bytes, uploads them, and inserts the
 * returned value before the trailing empty entry. Submit posts key=value strings, shows an alert
 * with the outcome, and on success closes the view and publishes a completion message.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.Plugins.PictureChooser;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Input;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class ReplyViewModel : ViewModelBase
    {
        /// <summary>
        /// Relative endpoint path that Submit wraps in an AppUrl.
        /// </summary>
        private const string REPLY = "/agent/message/reply";

        private long MsgId;

        private int ParentFloor;

        private long ParentId;

        /// <summary>
        /// Set by LongPressCommand and read by RemoveImage, so it holds the image the delete dialog
        /// acts on.
        /// </summary>
        private string deleteImage;

        private IMvxPictureChooserTask pictureChooserTask;
        private readonly IMessager message;
        private readonly IMvxMessenger mvxmessenger;

        private bool _hideAddPicture;
        public bool HideAddPicture
        {
            get
            {
                return this._hideAddPicture;
            }
            set
            {
                this._hideAddPicture = value;
                base.RaisePropertyChanged(() => this.HideAddPicture);
            }
        }

        private string _content;
        public virtual string Content
        {
            get
            {
                return this._content;
            }
            set
            {
                // Passing the value through OnLangthChanged turns null into "" and cuts long text,
                // so a 250-character paste keeps only its first 200 characters.
                this._content = OnLangthChanged(value, 200);
                base.RaisePropertyChanged(() => this.Content);
            }
        }

        private ObservableCollection<string> _images;
        public ObservableCollection<string> Images
        {
            get
            {
                return this._images;
            }
            set
            {
                this._images = value;
                base.RaisePropertyChanged(() => this.Images);
            }
        }

        private bool _isSuccess;
        public bool IsSuccess
        {
            get
            {
                return this._isSuccess;
            }
            set
            {
                this._isSuccess = value;
                base.RaisePropertyChanged(() => this.IsSuccess);
            }
        }

        private string _parentShopName;
        public string ParentShopName
        {
            get
            {
                return this._parentShopName;
            }
            set
            {
                this._parentShopName = value;
                base.RaisePropertyChanged(() => this.ParentShopName);
            }
        }

        private DialogViewModel _imageLongPressDialog;
        public DialogViewModel ImageLongPressDialog
        {
            get
            {
                return this._imageLongPressDialog;
            }
            set
            {
                this._imageLongPressDialog = value;
                base.RaisePropertyChanged(() => this.ImageLongPressDialog);
            }
        }

        private DialogViewModel _AddPicDialog;
        public DialogViewModel AddPicDialog
        {
            get
            {
                return this._AddPicDialog;
            }
            set
            {
                this._AddPicDialog = value;
                base.RaisePropertyChanged(() => this.AddPicDialog);
            }
        }

        public ICommand LongPressCommand
        {
            get
            {
                // The parameter is the long-pressed image value; it is stored before the popup
                // opens so the dialog's delete command knows which entry to remove.
                return new MvxCommand<string>((p) =>
                 {
                     this.deleteImage = p;
                     this.ImageLongPressDialog.ShowPopupCommand.Execute(null);
                 });
            }
        }

        public ICommand AddPicCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    this.AddPicDialog.ShowPopupCommand.Execute(null);
                });
            }

        }

        public ICommand SubmitCommand { get; set; }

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

        public ReplyViewModel(IMvxPictureChooserTask _pictureChooserTask, IMessager msg, IMvxMessenger messenger)
        {

            // This empty entry stays last: Upload inserts before it and Submit skips empty
            // entries, so it is never sent.
            this._images = new ObservableCollection<string>() { "" };
            InitializeViewModel();
            this.pictureChooserTask = _pictureChooserTask;
            this.message = msg;
            this.mvxmessenger = messenger;
        }

        private void InitializeViewModel()
        {
            // Each dialog receives its commands here, so the dialogs hold the delete, choose and
            // take commands before any view opens them.
            this.Header = new HeaderViewModel();
            this.ImageLongPressDialog = new DialogViewModel();
            this.ImageLongPressDialog.Commands.Add(DeleteImageCommand);
            this.AddPicDialog = new DialogViewModel();
            this.AddPicDialog.Commands.Add(ChoosePictureCommand);
            this.AddPicDialog.Commands.Add(TakePictureCommand);
            this.Header.Title = "评论回复";
            this.Header.HeaderLeft = "\ue62e";
            this.Header.HeaderLeftCommand = new MvxCommand(Close);
            this.SubmitCommand = new MvxCommand(Submit);
        }

        /// <summary>
        /// Takes the navigation values; MsgId, ParentFloor and ParentId are only read when Submit
        /// builds its request.
        /// </summary>
        public void Init(long msgid, int parentfloor, long parentid, string parentshopname, bool hideaddpicture)
        {
            this.MsgId = msgid;
            this.ParentFloor = parentfloor;
            this.ParentId = parentid;
            this.ParentShopName = parentshopname;
            HideAddPicture = hideaddpicture;
        }

        protected virtual async void Submit()
        {
            // IsHandling blocks a second submit while the request is awaited and is cleared after
            // the alert.
            if (this.IsHandling)
            {
                return;
            }
            this.IsHandling = true;
            string msg = "";
            // Reads the backing field, so the content is already null-free and at most 200
            // characters.
            var data = new List<string>()
            {
                "content=" +this._content,
                "msgid=" +this.MsgId,
                "parentfloor=" +this.ParentFloor,
                "parentid=" +this.ParentId
            };
            // Each non-empty image adds its own "images=" entry; Images {"a","b",""} yields two
            // entries.
            if (this.Images != null)
                foreach (var item in this.Images)
                {
                    if (!string.IsNullOrEmpty(item))
                        data.Add("images=" + item);
                }

            var result = await HttpTools.RequestAsync<ResultBase<bool>>(new AppUrl(REPLY), data.ToArray());
            // Three outcomes: a true data flag means success, a null result is reported as a
            // timeout, and any other result shows the server's msg text.
            if (result != null && result.data)
            {
                this.IsSuccess = true;
                msg = "回复成功";
                // The view closes before ReplyComplatedMessage is published, and the message
                // carries this instance to subscribers.
                this.Close((IMvxViewModel)this);
                this.mvxmessenger.Publish<ReplyComplatedMessage>(new ReplyComplatedMessage(this));
            }
            else if (result == null)
            {
                this.IsSuccess = false;
                msg = "网络连接超时";
            }
            else
            {
                this.IsSuccess = false;
                msg = result.msg;
            }
            // The alert is shown in all three outcomes, including success.
            this.message.Alert(msg);
            this.IsHandling = false;

        }

        private void ChoosePicture()
        {
            // A chooser is resolved again on each call and replaces the injected one.
            this.pictureChooserTask = Cirrious.CrossCore.Mvx.Resolve<IMvxPictureChooserTask>();
            // Requests pictures at most 400 pixels on a side at 80 percent quality; the empty
            // callback ignores cancellation.
            this.pictureChooserTask.ChoosePictureFromLibrary(400, 80, OnPicture, () => { });
        }

        private void TakePicture()
        {
            this.pictureChooserTask = Cirrious.CrossCore.Mvx.Resolve<IMvxPictureChooserTask>();
            // Uses the same size, quality and callback as ChoosePicture, so both paths end in
            // OnPicture.
            this.pictureChooserTask.TakePicture(400, 80, OnPicture, () => { });
        }

        private void OnPicture(Stream pictureStream)
        {
            // The picture is copied into memory so Upload receives the complete byte array.
            MemoryStream ms = new MemoryStream();
            pictureStream.CopyTo(ms);
            byte[] data = ms.ToArray();
            this.Upload(data);
        }

        private void RemoveImage()
        {
            // Removes the first matching entry; if no entry matches, the list is unchanged.
            this.Images.Remove(deleteImage);
        }

        private async void Upload(byte[] data)
        {
            string res = await HttpTools.UploadFile(new AppUrl("/upload"), data);
            // If the response is null or has empty data, nothing is inserted and no alert is
            // shown.
            ResultBase<string> result = JsonHelper.Deserialize<ResultBase<string>>(res);
            if (result != null && !string.IsNullOrEmpty(result.data))
            {
                // Inserting at Count - 1 keeps the empty entry last: {"a",""} has Count 2, so the
                // new value goes to index 1, giving {"a","new",""}.
                this.Images.Insert(this.Images.Count - 1, result.data);
            }
        }


        private void Close()
        {
            // Used as the header's left command.
            base.Close(this);
        }

        protected string OnLangthChanged(string text, int maxlength)
        {
            // Null or empty input becomes "", so the result is never null.
            if (string.IsNullOrEmpty(text))
                text = "";
            if (text.Length > maxlength)
            {
                // Remove drops everything from index maxlength onward, leaving exactly maxlength
                // characters.
                text = text.Remove(maxlength);
            }
            return text;
        }
    }
}
