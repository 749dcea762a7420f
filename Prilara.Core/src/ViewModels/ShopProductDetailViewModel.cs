/*
 * Shows the detail of a market product that the agent can add to their own shop. It reuses the
 * self-product detail base and sets FromMarket. The base reports the product's added state through
 * HasAddedToShopChanged, which sets the add button's text and color and the share flag. Added
 * posts the product id to AddToShop. On success it shows a notice for three seconds. On failure it
 * shows the server message or a generic alert.
 */
using Cirrious.CrossCore;
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class ShopProductDetailViewModel : ShopSelfProductDetailViewModel
    {
        public ShopProductDetailViewModel(IMvxMessenger messenger)
            : base(messenger)
        {
            this.FromMarket = true;
        }

        bool notifyVisibility;

        public bool NotifyVisibility
        {
            get { return notifyVisibility; }
            set
            {
                notifyVisibility = value;
                RaisePropertyChanged(() => NotifyVisibility);
            }
        }

        string addedButtonText = "立即上架";
        public string AddedButtonText
        {
            get { return addedButtonText; }
            set
            {
                addedButtonText = value;
                RaisePropertyChanged(() => AddedButtonText);
            }
        }

        MvxColor addedButtonColor = new MvxColor(0x99, 0x99, 0x99, 0xff);
        public MvxColor AddedButtonColor
        {
            get { return addedButtonColor; }
            set
            {
                addedButtonColor = value;
                RaisePropertyChanged(() => AddedButtonColor);
            }
        }

        bool shareButtonEnable;
        public bool ShareButtonEnable
        {
            get { return shareButtonEnable; }
            set
            {
                shareButtonEnable = value;
                RaisePropertyChanged(() => ShareButtonEnable);
            }
        }

        public ICommand AddedCommand
        {
            get
            {
                return new MvxCommand(Added);
            }
        }

        /// <summary>
        /// When the product is already added, the button shows the added text in gray and
        /// ShareButtonEnable is false. Otherwise the button shows the add text in orange and
        /// ShareButtonEnable is true.
        /// </summary>
        protected override void HasAddedToShopChanged(bool hasAdded)
        {
            if (hasAdded)
            {
                this.AddedButtonText = "已上架";
                this.ShareButtonEnable = false;
                this.AddedButtonColor = new MvxColor(0x99, 0x99, 0x99, 0xff);
            }
            else
            {
                this.AddedButtonText = "立即上架";
                this.ShareButtonEnable = true;
                this.AddedButtonColor = new MvxColor(0xF5, 0x82, 0x15, 0xFF);
            }
        }

        async void Added()
        {
            // IsHandling blocks repeated taps while a request is running.
            if (IsHandling)
                return;

            IsHandling = true;
            var result = await HttpTools.RequestAsync<ResultBase<int>>(
                (string)new AppUrl("/Product/AddToShop"),
                "productid=" + ProductId);

            // Only an errorcode of DEFAULT counts as success. Any other code shows the server's
            // msg.
            if (result != null && result.errorcode == ErrorCode.DEFAULT)
            {
                // The same values that HasAddedToShopChanged sets for an added product.
                this.AddedButtonText = "已上架";
                this.ShareButtonEnable = false;
                this.AddedButtonColor = new MvxColor(0x99, 0x99, 0x99, 0xff);

                this.NotifyVisibility = true;
                // IsHandling stays true during this three-second notice, so taps are ignored until
                // it hides.
                await Task.Delay(3000);
                this.NotifyVisibility = false;
            }
            else
            {
                if (result != null)
                    Mvx.Resolve<IMessager>().Alert(result.msg);
                else
                    Mvx.Resolve<IMessager>().Alert("添加失败");
            }
            IsHandling = false;
        }
    }
}
