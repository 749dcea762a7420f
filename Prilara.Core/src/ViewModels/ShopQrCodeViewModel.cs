/*
 * Builds the shop's public URL and its QR code image URL from Config.LoginUserId, and copies the
 * public URL to the clipboard with a confirmation alert.
 */
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class ShopQrCodeViewModel : ViewModelBase
    {
        private readonly IClipboard clipboard;
        private readonly IMessager messager;

        public ShopQrCodeViewModel(IMessager msg, IClipboard _clipboard)
        {
            clipboard = _clipboard;
            messager = msg;
            Header = new HeaderViewModel();
            Header.Title = "店铺二维码";
            Header.HeaderLeft = "\ue676";
            Header.HeaderLeftCommand = new MvxCommand(() => { Close(this); });
        }

        public ICommand CopyShopUrlCommand
        {
            get
            {
                return new MvxCommand(CopyUrl);
            }
        }

        public string QrCode
        {
            get { return string.Format("{0}/qrcode?t={0}/s/{1}?visitway=qrcode", "http://m.shop.example", Config.LoginUserId); }
        }

        public string ShopUrl
        {
            get { return "http://m.shop.example/s/" + Config.LoginUserId; }
        }

        /// <summary>
        /// Copies the same URL that ShopUrl returns, then shows an alert.
        /// </summary>
        private void CopyUrl()
        {
            clipboard.SetText(ShopUrl);
            messager.Alert("复制成功");
        }
    }
}
