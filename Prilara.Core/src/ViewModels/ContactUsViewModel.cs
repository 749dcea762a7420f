/*
 * Backs a static contact page. The constructor builds a header whose left button closes the page.
 * The read-only properties return fixed message text and a QR image location for the view to bind.
 */
using Cirrious.MvvmCross.ViewModels;

namespace Prilara.Core.ViewModels
{
    /// <summary>
    /// 联系我们
    /// </summary>
    public class ContactUsViewModel:ViewModelBase
    {
        public ContactUsViewModel()
        {
            Header = new HeaderViewModel();
            Header.Title = "联系我们";
            Header.HeaderLeft = "\uE676";
            // The left header button closes this page itself rather than navigating somewhere
            // else.
            Header.HeaderLeftCommand = new MvxCommand(() => Close(this));
        }
        public string Qrcode
        {
            get { return "http://static.example/img/qr-code.jpg"; }
        }

        public string Msg
        {
            get { return "亲, 我们在微信公众号shopdemo等你哦!\n有问题可以直接微我哦!"; }
        }

        public string BottomMsg
        {
            get { return "扫一扫上面的二维码图案, 关注我们"; }
        }
    }
}
