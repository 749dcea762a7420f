/*
 * Lets the user rename their shop. The constructor builds a header whose right button runs Submit
 * and whose left button closes the view, then seeds ShopName from Config.User. Submit sends the
 * escaped name to the server. Only when the result reports success does it write the name back
 * into Config.User, alert, wait a second and close. An empty name, a null response or a failed
 * result each raise an alert and leave the view open.
 */
using Prilara.Core.Helper;
using Prilara.Core.Services;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Prilara.Core.ViewModels
{
    public class EditShopViewModel : ViewModelBase
    {
        public EditShopViewModel()
        {
            Header = new HeaderViewModel();
            Header.Title = "修改店铺名称";
            Header.HeaderRight = "确定";
            Header.HeaderRightCommand = new MvxCommand(Submit);
            Header.HeaderLeft = "\uE676";
            Header.HeaderLeftCommand = new MvxCommand(() => { Close(this); });

            // Works on a copy, so the stored name changes only after the server accepts the new
            // one.
            _shopName = Config.User.ShopName;
        }

        private string _shopName;

        public string ShopName
        {
            get { return _shopName; }
            set { _shopName = value; RaisePropertyChanged(() => ShopName); }
        }


        public ICommand ClearNameCommand
        {
            // A new command is built on every read; after clearing, Submit refuses to send.
            get { return new MvxCommand(() => {
                ShopName = "";
            });
            }
        }


        public ShopInfo UserInfo
        {
            get { return Config.User; }
        }

        private async void Submit()
        {
            if (!string.IsNullOrEmpty(ShopName))
            {
                // EscapeDataString keeps spaces, ampersands and non-ASCII text from breaking the
                // query, e.g. "A&B" is sent as "A%26B".
                var url = new AppUrl(string.Format("/agent/shop/changeinfo?shopname={0}", System.Uri.EscapeDataString(ShopName)));

                var ar = await HttpTools.RequestAsync<ResultBase>(url);

                // A null result is treated as a network problem.
                if (ar == null)
                {
                    Mvx.Resolve<IMessager>().Alert("您的网络状况不甚佳");
                    return;
                }

                if (ar.success == false)
                {
                    Mvx.Resolve<IMessager>().Alert("保存失败");
                    return;
                }

                Config.User.ShopName = ShopName;
                Mvx.Resolve<IMessager>().Alert("保存成功");
                // The delay keeps the success alert visible before the view closes.
                await Task.Delay(1000);
                Close(this);
            }
            else
            {
                Mvx.Resolve<IMessager>().Alert("店铺名称不能为空");
            }
        }

    }
}
