/*
 * Backs a screen that shows one agent shop product and lets the user edit its per-size shop
 * prices, preview it and share it to one of four social platforms. Init starts an HTTP load that
 * caches the shop product in _agentShopProducts, then fills the bound display properties and the
 * ProductTableInfos price table. Price edits flow from those table rows into SubmitNewPrice, which
 * posts them and copies the accepted prices back into the cached model. The modify, preview and
 * share actions first add the product to the user's shop when its PKID is 0. Sharing uses the
 * platform last picked through one of the four button commands, all of which go through
 * ValidateAction.
 */
using Cirrious.CrossCore;
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cynovio.Temai.AppModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Input;
using System.Linq;
using Prilara.Core.Commands;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;
using System;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class ShareProductViewModel : ViewModelBase
    {
        /// <summary>
        /// Platform chosen by the last ValidateAction call and used by Share; it holds the enum's
        /// default value until a platform button is tapped.
        /// </summary>
        SharePlatformType SelectedSharePlatformType;
        /// <summary>
        /// Cached shop product from LoadDataAsync; it stays null when the load fails or returns no
        /// Product, which is why several commands check it before use.
        /// </summary>
        private AgentShopProducts _agentShopProducts;
        private readonly IMessager message;
        private readonly IMvxMessenger mvxmessenger;
        private readonly IRecommedProductService recommedProductService;

        

        private decimal profit;
        private decimal price;
        private int paycount;

        private string title;

        private string productImage;

        private List<ProductTableInfo> productTableInfos;
        /// <summary>
        /// Initial caption of the submit button; SubmitNewPrice swaps in a busy caption and
        /// restores exactly this text on every exit path after that swap.
        /// </summary>
        private string submitBtnText = "修改店铺销售价";

        private bool canModify;

        /// <summary>
        /// The modify flow runs this after enabling editing; a binding or caller is expected to
        /// assign the real dialog command through the ShowEditDialog setter.
        /// </summary>
        private ICommand _showEditDialog = new NoCommand();
        
        private SharePanelViewModel _SharePanel;

        private string button1Color = "#EDEDED";

        public ShareProductViewModel(IMvxMessenger messenger, IMessager msg, IRecommedProductService rps)
        {
            message = msg;
            mvxmessenger = messenger;
            recommedProductService = rps;
            this.Header = new HeaderViewModel();
            Header.Title = "分享商品";
            Header.HeaderLeft = "\uE676";
            // The header's left button closes this view model.
            Header.HeaderLeftCommand = new MvxCommand(() => this.Close(this));
            // The share panel is built through the IoC container so its own dependencies are
            // injected; ValidateAction and Share both depend on this instance.
            _SharePanel = Mvx.IocConstruct<SharePanelViewModel>();
        }

        public void Init(string productid)
        {
            // The load is async void and is not awaited, so Init returns before data arrives; the
            // bound properties update later through their change notifications.
            LoadDataAsync(productid);
        }

        private async void LoadDataAsync(string shopproductid)
        {
            var ret = await HttpTools.RequestAsync<ResultBase<AgentShopProducts>>(
                    new AppUrl("/agent/product/GetProductByShopProductId", "shopproductid=" + shopproductid)
                );

            // A null response, missing data or missing Product leaves every property and the cache
            // untouched.
            if (ret != null && ret.data != null && ret.data.Product != null)
            {
                _agentShopProducts = ret.data;
                Title = _agentShopProducts.Product.Title;
                // Profit is the shop price minus the agent price; for example, AgentShopPrice 120
                // and AgentPrice 100 give a Profit of 20.
                Profit = _agentShopProducts.AgentShopPrice - _agentShopProducts.Product.AgentPrice;
                Price = _agentShopProducts.AgentShopPrice;
                // The displayed sales count adds the real pay count and CountJobVirtualCount, so
                // 30 and 5 show as 35.
                PayCount = _agentShopProducts.Product.PayCount + _agentShopProducts.Product.CountJobVirtualCount;
                ProductImage = _agentShopProducts.Product.SmallImg;

                // Row 0 always describes the base product with Id 0 and a default size label;
                // SubmitNewPrice and the post-submit copy-back rely on this row coming first.
                this.ProductTableInfos = new List<ProductTableInfo>
                {
                    new ProductTableInfo()
                    {
                        Id = 0,
                        Size = String.IsNullOrWhiteSpace(this._agentShopProducts.Size) ? "默认" : this._agentShopProducts.Size,
                        AgentPrice = (double)this._agentShopProducts.Product.AgentPrice,
                        OriginalPrice = (double)this._agentShopProducts.Product.Price,
                        ShopPrice = (double)this._agentShopProducts.AgentShopPrice,
                    }
                };
                if (_agentShopProducts.ExpandInfos != null
                    && _agentShopProducts.ExpandInfos.SizePrice != null
                    && _agentShopProducts.ExpandInfos.SizePrice.Count > 0)
                {
                    // Each shop size entry adds one row in the same order, so row i+1 matches
                    // SizePrice[i]; its OriginalPrice is looked up from the product's size entry
                    // with the same Id and is also written back onto the cached item.
                    foreach (var item in _agentShopProducts.ExpandInfos.SizePrice)
                    {
                        var o = _agentShopProducts.Product.ExpandInfos.SizePrice.FirstOrDefault(x => x.Id == item.Id);
                        item.OriginalPrice = o.Price;
                        this.ProductTableInfos.Add(new ProductTableInfo()
                        {
                            Id = item.Id,
                            AgentPrice = item.AgentPrice,
                            Size = String.IsNullOrWhiteSpace(item.Size) ? "默认" : item.Size,
                            OriginalPrice = item.OriginalPrice,
                            ShopPrice = item.Price,
                        });
                    }
                }
            }
        }

        /// <summary>
        /// The four button commands each build a new MvxCommand on every get and differ only in the
        /// platform they pass to ValidateAction.
        /// </summary>
        public ICommand Button1Command
        {
            get
            {
                return new MvxCommand(() =>
                {
                    this.ValidateAction(SharePlatformType.WechatTimeline);
                });
            }
        }

        public ICommand Button2Command
        {
            get
            {
                return new MvxCommand(() =>
                {
                    this.ValidateAction(SharePlatformType.WechatSession);
                });
            }
        }

        public ICommand Button3Command
        {
            get
            {
                return new MvxCommand(() =>
                {
                    this.ValidateAction(SharePlatformType.Qzone);
                });
            }
        }

        public ICommand Button4Command
        {
            get
            {
                return new MvxCommand(() =>
                {
                    this.ValidateAction(SharePlatformType.QQ);
                });
            }
        }

        public decimal Profit
        {
            get { return profit; }
            set
            {
                profit = value;
                RaisePropertyChanged(() => Profit);
            }
        }

        public decimal Price
        {
            get { return price; }
            set
            {
                price = value;
                RaisePropertyChanged(() => Price);
            }
        }


        public int PayCount
        {
            get { return paycount; }
            set
            {
                paycount = value;
                RaisePropertyChanged(() => PayCount);
            }
        }

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                RaisePropertyChanged(() => Title);
            }
        }

        public string ProductImage
        {
            get { return productImage; }
            set
            {
                productImage = value;
                RaisePropertyChanged(() => ProductImage);
            }
        }

        public string SubmitBtnText
        {
            get { return submitBtnText; }
            set
            {
                this.submitBtnText = value;
                RaisePropertyChanged(() => SubmitBtnText);
            }
        }


        /// <summary>
        /// Replacing the list raises a notification, but Add calls on the existing list do not;
        /// LoadDataAsync assigns the list before adding the size rows.
        /// </summary>
        public List<ProductTableInfo> ProductTableInfos
        {
            get { return productTableInfos; }
            set
            {
                productTableInfos = value;
                RaisePropertyChanged(() => ProductTableInfos);
            }
        }

        public bool CanModify
        {
            get { return canModify; }
            set
            {
                this.canModify = value;
                RaisePropertyChanged(() => CanModify);
            }
        }

        public ICommand ShowEditDialog
        {
            get { return this._showEditDialog; }
            set
            {
                this._showEditDialog = value;
                RaisePropertyChanged(() => ShowEditDialog);
            }
        }

        public ICommand SubmitPriceCommand
        {
            get
            {
                return new MvxCommand(
                    () => SubmitNewPrice()
                    );
            }
        }

        /// <summary>
        /// Does nothing until a product has loaded, and it uses the PKID of the shop record, so it
        /// assumes the product is already in the shop.
        /// </summary>
        private async void SubmitNewPrice()
        {
            if (this._agentShopProducts == null)
                return;

            // The button shows a busy caption until validation fails or the request returns.
            SubmitBtnText = "提交中...";
            var request = new List<string>();
            request.Add("pkid=" + this._agentShopProducts.PKID);

            // Validation stops at the first row whose ShopPrice is below its OriginalPrice, alerts
            // the user and sends nothing; otherwise each row adds an Id and Price pair indexed by
            // its position, for example pkid=7, sizeprice[0].Id=0, sizeprice[0].Price=120,
            // sizeprice[1].Id=3, sizeprice[1].Price=88.
            for (int i = 0; i < this.productTableInfos.Count(); i++)
            {
                var shop = this.productTableInfos[i].ShopPrice;
                var agent = this.productTableInfos[i].OriginalPrice;
                if ((i > 0 && shop - agent < 0) || (i == 0 && shop - agent < 0))
                {
                    SubmitBtnText = "修改店铺销售价";
                    this.message.Alert("店铺售价不能小于最低售价");
                    return;
                }
                request.Add(string.Format("sizeprice[{0}].Id={1}", i, this.productTableInfos[i].Id));
                request.Add(string.Format("sizeprice[{0}].Price={1}", i, this.productTableInfos[i].ShopPrice));
            }

            var url = new AppUrl("/agent/product/edit");
            var ret = await HttpTools.RequestAsync<ResultBase>(url, request.ToArray());
            SubmitBtnText = "修改店铺销售价";
            // A null result is treated as a network problem; a result with success false shows the
            // server's message instead.
            if (ret == null)
            {
                message.Alert("您的网络状况不甚佳");
                return;
            }
            if (!ret.success)
            {
                message.Alert(ret.msg);
                return;
            }

            // After a successful post, the cache is updated to match the server: row 0 sets the
            // main shop price, and row i+1 sets SizePrice[i], matching the order built in
            // LoadDataAsync.
            this._agentShopProducts.AgentShopPrice = (decimal)this.productTableInfos.First().ShopPrice;
            if (this._agentShopProducts.ExpandInfos != null
                && this._agentShopProducts.ExpandInfos.SizePrice != null
                && this._agentShopProducts.ExpandInfos.SizePrice.Count > 0)
            {
                for (int i = 0; i < this._agentShopProducts.ExpandInfos.SizePrice.Count; i++)
                {
                    this._agentShopProducts.ExpandInfos.SizePrice[i].Price = this.productTableInfos[i + 1].ShopPrice;
                }
            }

            // Profit and Price are recomputed from the updated cache so the header figures match
            // the new row 0 price.
            Profit = this._agentShopProducts.AgentShopPrice - this._agentShopProducts.Product.AgentPrice;
            Price = this._agentShopProducts.AgentShopPrice;
            message.Alert("修改成功");
            mvxmessenger.Publish(new WebViewRefreshMessage(this)); //向全局发出消息通知列表中需更新已变化的商品信息
        }

        /// <summary>
        /// Price table row: Id, Size, AgentPrice and OriginalPrice come from SizeModel, and only
        /// ShopPrice raises PropertyChanged here, so edits made through a two-way binding on it
        /// update the row that SubmitNewPrice reads.
        /// </summary>
        public class ProductTableInfo : SizeModel, INotifyPropertyChanged
        {
            double shopPrice;

            public double ShopPrice
            {
                get { return this.shopPrice; }
                set { this.shopPrice = value; OnPropertyChanged("ShopPrice"); }
            }

            #region INotifyPropertyChanged
            public event PropertyChangedEventHandler PropertyChanged;

            public void OnPropertyChanged(string propertyName) {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            #endregion
        }

        /// <summary>
        /// Adds the product to the logged-in user's shop with a blocking request, sending the
        /// product's own prices as the initial sizeprice list, with the base price at index 0 and
        /// size entries from index 1.
        /// </summary>
        int AddToMyShop()
        {
            var request = new List<string>();
            request.Add("productid=" + this._agentShopProducts.ProductId);
            request.Add("isrecommend=true");

            request.Add("sizeprice[0].Id=0");
            request.Add("sizeprice[0].Price=" + this._agentShopProducts.Product.Price);
            if (this._agentShopProducts.ExpandInfos != null
                    && this._agentShopProducts.ExpandInfos.SizePrice != null
                    && this._agentShopProducts.ExpandInfos.SizePrice.Count > 0)
            {
                for (int i = 0; i < this._agentShopProducts.Product.ExpandInfos.SizePrice.Count; i++)
                {
                    var s = this._agentShopProducts.Product.ExpandInfos.SizePrice[i];
                    request.Add(string.Format("sizeprice[{0}].Id={1}", i + 1, s.Id));
                    request.Add(string.Format("sizeprice[{0}].Price={1}", i + 1, s.Price));
                }
            }
            var u = new AppUrl("/product/addtomyshop", request.ToArray());
            // Unlike the other requests in this class, this one is synchronous, so the calling
            // command waits for it on its own thread.
            var msg = HttpTools.Request<ResultBase<int>>((string)u);

            // On any non-null reply, the returned id becomes the PKID and the agent becomes the
            // logged-in user; a null reply leaves PKID unchanged.
            if (msg != null)
            {
                mvxmessenger.Publish(new WebViewRefreshMessage(this));
                this._agentShopProducts.PKID = msg.data;
                this._agentShopProducts.AgentUserId = Config.LoginUserId;
            }
            // Callers treat 0 as failure; this happens when the reply is null while PKID is still
            // 0, or when the server returns 0 as data.
            return _agentShopProducts.PKID;
        }


        /// <summary>
        /// The add-to-shop step runs only when a product is loaded and its PKID is 0; on failure it
        /// alerts the user, turns editing off and skips the dialog.
        /// </summary>
        public ICommand ModifyCommand
        {
            get
            {
                return new MvxCommand(
                    () =>
                    {
                        if (this._agentShopProducts != null && this._agentShopProducts.PKID == 0)
                        {
                            if (AddToMyShop() == 0)
                            {
                                this.message.Alert("系统繁忙");
                                this.CanModify = false;
                                return;
                            }
                        }
                        this.CanModify = true;
                        ShowEditDialog.Execute(null);
                    }
                    );
            }
        }
        /// <summary>
        /// Opens the shop's product detail page in-app, first adding the product to the shop when
        /// needed so that AgentUserId refers to the logged-in user.
        /// </summary>
        public ICommand PreviewProductCommand
        {
            get
            {
                return new MvxCommand(
                      () =>
                      {
                          if (this._agentShopProducts == null)
                              return;
                          if (this._agentShopProducts != null && this._agentShopProducts.PKID == 0)
                          {
                              if (AddToMyShop() == 0)
                              {
                                  this.message.Alert("系统繁忙");
                                  return;
                              }
                          }

                          // The page path is built from the agent user id and the product id.
                          var url = new AppUrl(string.Format("/s/{0}/productdetail?productid={1}", this._agentShopProducts.AgentUserId, this._agentShopProducts.ProductId));
                          Mvx.Resolve<IViewModelAdapter>().ShowViewModel(url.Url, this);
                      }
                    );
            }
        }




        //分享按钮命令处理
        public ICommand ShareCommand
        {
            get
            {
                return new MvxCommand(Share);
            }
        }

        /// <summary>
        /// Fills the share panel from the cached product and shares to the platform picked last,
        /// which is the enum default if no button was tapped.
        /// </summary>
        private void Share()
        {
            if (this._agentShopProducts == null)
                return;
            _SharePanel.Title = this._agentShopProducts.Product.Title;
            _SharePanel.Content = this._agentShopProducts.Product.Title;
            _SharePanel.ImageUrl = this._agentShopProducts.Product.SmallImg;
            // While AgentUserId is 0, the link uses the logged-in user id instead; this is the
            // same id AddToMyShop assigns below, so the shared link stays valid after the add.
            _SharePanel.Url = string.Format("http://m.shop.example/s/{0}/productdetail?productid={1}", this._agentShopProducts.AgentUserId == 0 ? Config.LoginUserId : this._agentShopProducts.AgentUserId, this._agentShopProducts.ProductId);
            this._SharePanel.Share(SelectedSharePlatformType);
            // The add-to-shop step runs after sharing and its result is not checked, so a failed
            // add does not stop the share.
            if (_agentShopProducts.PKID == 0)
            {
                AddToMyShop();
            }
            // Every share records the product id with the recommend service, whether or not the
            // add succeeded.
            this.recommedProductService.Save(this._agentShopProducts.ProductId);
        }

        private string button2Color = "#EDEDED";

        private string button3Color = "#EDEDED";

        private string button4Color = "#EDEDED";

        /// <summary>
        /// The four button colour properties are reset together by ValidateAction before one of
        /// them is highlighted.
        /// </summary>
        public string Button1Color
        {
            get { return button1Color; }
            set
            {
                button1Color = value;
                this.RaisePropertyChanged(() => Button1Color);
            }
        }
        public string Button2Color
        {
            get { return button2Color; }
            set
            {
                button2Color = value;
                this.RaisePropertyChanged(() => Button2Color);
            }
        }
        public string Button3Color
        {
            get { return button3Color; }
            set
            {
                button3Color = value;
                this.RaisePropertyChanged(() => Button3Color);
            }
        }
        public string Button4Color
        {
            get { return button4Color; }
            set
            {
                button4Color = value;
                this.RaisePropertyChanged(() => Button4Color);
            }
        }

        public SharePanelViewModel SharePanel
        {
            get { return _SharePanel; }
            set
            {
                _SharePanel = value;
                this.RaisePropertyChanged(() => SharePanel);
            }
        }

        /// <summary>
        /// Resets all four buttons, stores the chosen platform, then asks the share panel whether
        /// that platform can be used; only if it agrees is the matching button highlighted and the
        /// share button enabled.
        /// </summary>
        private void ValidateAction(SharePlatformType type)
        {
            string c = "#EDEDED";
            this.Button4Color = c;
            this.Button3Color = c;
            this.Button2Color = c;
            this.Button1Color = c;
            this.SelectedSharePlatformType = type;
            // The flag stays false for a platform the panel rejects or one not covered by the
            // switch, which disables the share button.
            bool flag = false;

            switch (type)
            {
                case SharePlatformType.QQ:
                    if (this._SharePanel.RegistShareItemValidateAction(type))
                    {
                        this.Button4Color = "#1675BA";
                        flag = true;
                    }
                    break;
                case SharePlatformType.Qzone:
                    if (this._SharePanel.RegistShareItemValidateAction(type))
                    {
                        this.Button3Color = "#ECA618";
                        flag = true;
                    }
                    break;
                case SharePlatformType.WechatSession:
                    if (this._SharePanel.RegistShareItemValidateAction(type))
                    {
                        this.Button2Color = "#43A639";
                        flag = true;
                    }
                    break;
                case SharePlatformType.WechatTimeline:
                    if (this._SharePanel.RegistShareItemValidateAction(type))
                    {
                        this.Button1Color = "#16A6A5";
                        flag = true;
                    }
                    break;
            }

            if (flag)
            {
                this.ShareButtonEnable = true;
                // Enabled and disabled states use different RGBA colours; the disabled colour is
                // also the field's starting value, so the share button looks disabled before any
                // platform is picked.
                this.ShareButtonColor = new MvxColor(217, 83, 79, 255);
            }
            else
            {
                this.ShareButtonEnable = false;
                this.ShareButtonColor = new MvxColor(153, 153, 153, 255);
            }
        }

        MvxColor shareButtonColor = new MvxColor(153, 153, 153, 255);

        public MvxColor ShareButtonColor
        {
            get { return this.shareButtonColor; }
            set
            {
                this.shareButtonColor = value;
                RaisePropertyChanged(() => this.ShareButtonColor);
            }
        }

        /// <summary>
        /// Starts false, so sharing stays disabled until ValidateAction accepts a platform.
        /// </summary>
        bool shareButtonEnable;

        public bool ShareButtonEnable
        {
            get { return this.shareButtonEnable; }
            set
            {
                this.shareButtonEnable = value;
                this.RaisePropertyChanged(() => this.ShareButtonEnable);
            }
        }
    }

}
