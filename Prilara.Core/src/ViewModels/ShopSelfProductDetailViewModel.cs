/*
 * Backs a product detail page that shows one product and lets the user add it to a cart or buy it
 * at once. Init stores the ids and starts LoadDataAsync, which fills the title, price, image,
 * share data and the selectable size models from the server. BuyNow and AddToCart reset the chosen
 * model, open the buy dialog through a command the view supplies, and set IsBuyNow. Submit then
 * posts the cart entry and, depending on IsBuyNow, moves on to order confirmation or plays an
 * animation. Cart counts arrive through a messenger subscription, and sharing the product also
 * adds it to the user's shop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Net.Http;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cynovio.Temai.AppModel;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;
using System.Windows.Input;
using Prilara.Core.Commands;
using Cirrious.MvvmCross.ViewModels;
namespace Prilara.Core.ViewModels
{
    public class ShopSelfProductDetailViewModel : WebViewModel
    {
        long productId;
        int modeltypeId;
        /// <summary>
        /// Defaults to the logged-in user but is replaced by the userid passed to Init, and it is
        /// the id put in every cart URL.
        /// </summary>
        long userId = Config.LoginUserId;
        bool shareVisibility = true;
        public bool FromMarket
        {
            get { return fromMarket; }
            set { fromMarket = value; }
        }
        bool fromMarket;
        /// <summary>
        /// Held for the object's lifetime because MvvmCross messenger subscriptions are weak by
        /// default and end once their token is collected.
        /// </summary>
        MvxSubscriptionToken _mvxSubscriptionToken = null;
        public ShopSelfProductDetailViewModel(Cirrious.MvvmCross.Plugins.Messenger.IMvxMessenger messenger)
            : base()
        {
            ShareSociety = Cirrious.CrossCore.Mvx.IocConstruct<SharePanelViewModel>();
            ShareSociety.ShareComplated += ShareSociety_ShareComplated;
            _mvxSubscriptionToken=messenger.Subscribe<PrilaraBgMessagecs>(OnMessagerChanged);
            CartCount = PrilaraBgMessagecs.ShopCarCount;
        }
        /// <summary>
        /// Any non-null reply counts as success here; only the virtual hook is called, so the
        /// hasAddedToShop field keeps the value LoadDataAsync gave it.
        /// </summary>
        async void ShareSociety_ShareComplated(object sender, EventArgs e)
        {
            var ret = await HttpTools.RequestAsync<ResultBase<int>>(new AppUrl("/Product/AddToShop"), "productid=" + ProductId);
            if (ret != null)
            {
                HasAddedToShopChanged(true);
            }
        }
        void OnMessagerChanged(PrilaraBgMessagecs obj)
        {
            // The count is read from the static PrilaraBgMessagecs.ShopCarCount rather than from
            // the message, and assigned only on change to avoid a redundant PropertyChanged.
            if(PrilaraBgMessagecs.ShopCarCount!=CartCount)
                CartCount = PrilaraBgMessagecs.ShopCarCount;
        }
        /// <summary>
        /// Left empty, so navigating with only a URL loads nothing; the three-argument overload
        /// does the work.
        /// </summary>
        public override void Init(string url)
        {

        }
        /// <summary>
        /// FromMarket must be set before this call, since LoadDataAsync builds its request string
        /// from it before its first await. The load runs fire-and-forget, so the properties fill in
        /// after Init returns.
        /// </summary>
        public void Init(string url,int productid,long userid)
        {
            Source = url;
            Mvx.TaggedTrace("YoudanStart", Source);
            productId = productid;
            userId = userid;
            // A userid of 10000 hides the share panel.
            if (userId==10000)
            {
                this.ShareVisibility = false;
            }
            LoadDataAsync();
        }
        int cartCount;
        public long ProductId
        {
            get
            {

                return productId;
            }
            set { productId = value; }
        }
        public int CartCount
        {
            get { return cartCount; }
            set
            {
                cartCount = value;
                base.RaisePropertyChanged(() => CartCount);
            }
        }
        public bool ShareVisibility
        {
            get
            {
                return shareVisibility;
            }
            set
            {
                shareVisibility = value;
                base.RaisePropertyChanged(() => ShareVisibility);
            }
        }
        bool modelVisibility;
        public bool ModelVisibility
        {
            get
            {
                return modelVisibility;
            }
            set
            {
                modelVisibility = value;
                base.RaisePropertyChanged(() => ModelVisibility);
            }
        }

        SizeModelWrap modelSelectedItem;

        public SizeModelWrap ModelSelectedItem
        {
            get
            {
                return modelSelectedItem;
            }
            set
            {
                modelSelectedItem = value;
                base.RaisePropertyChanged(() => ModelSelectedItem);
            }
        }

        List<SizeModelWrap> models;

        public List<SizeModelWrap> Models
        {
            get
            {
                return models;
            }
            set
            {
                models = value;
                base.RaisePropertyChanged(() => Models);
            }
        }
        bool hasAddedToShop;
        /// <summary>
        /// The setter raises no PropertyChanged of its own; it calls HasAddedToShopChanged, which
        /// does nothing here and exists for subclasses to override.
        /// </summary>
        public bool HasAddedToShop
        {
            get { return hasAddedToShop; }
            set
            {
                hasAddedToShop = value;
                HasAddedToShopChanged(value);
            }
        }

        string productImage;
        public string ProductImage
        {
            get { return productImage; }
            set
            {
                productImage = value;
                base.RaisePropertyChanged(() => ProductImage);
            }
        }
        string title;
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                base.RaisePropertyChanged(() => Title);
            }
        }
        decimal price;
        public decimal Price
        {
            get { return price; }
            set
            {
                price = value;
                base.RaisePropertyChanged(() => Price);
            }
        }

        int buyCount=1;
        public int BuyCount
        {
            get { return buyCount; }
            set
            {
                buyCount = value;
                base.RaisePropertyChanged(() => BuyCount);
            }
        }
        SharePanelViewModel _shareSociety;
        public SharePanelViewModel ShareSociety
        {
            get
            {
                return _shareSociety;
            }
            set
            {
                _shareSociety = value;
                base.RaisePropertyChanged(() => ShareSociety);
            }
        }
        /// <summary>
        /// Until the view assigns a real command through the setter, BuyNow and AddToCart execute
        /// this NoCommand instance.
        /// </summary>
        ICommand showBuyDialogCommand = new NoCommand();
        public ICommand ShowBuyDialogCommand
        {
            get { return showBuyDialogCommand; }
            set { showBuyDialogCommand = value;
            base.RaisePropertyChanged(() => ShowBuyDialogCommand);
            }
        }
        ICommand closeBuyDialogCommand = new NoCommand();
        public ICommand CloseBuyDialogCommand
        {
            get { return closeBuyDialogCommand; }
            set { closeBuyDialogCommand = value;
            base.RaisePropertyChanged(() => CloseBuyDialogCommand);
            }
        }
        /// <summary>
        /// A new command is built on every get. The selected size's price replaces the product
        /// price, and its Id becomes the model Submit sends; Submit treats 0 as no selection.
        /// </summary>
        public ICommand ChangedModelSizeCommand
        {
            get
            {
                return new MvxCommand<SizeModelWrap>(item =>
                {
                    this.Price =(decimal)item.Price;
                    this.modeltypeId = item.Id;

                });
            }
        }
        public ICommand BackCommand
        {
            get
            {
                return new MvxCommand(() => { base.Close(this); });
            }
        }
        bool IsBuyNow;
        public ICommand ByNowCommand
        {
            get
            {
                return new MvxCommand(BuyNow);
            }
        }
        public ICommand AddToCartCommand
        {
            get
            {
                return new MvxCommand(AddToCart);
            }
        }
        public ICommand ToCartNowCommand
        {
            get
            {
                return new MvxCommand(ToCartNow);
            }
        }

        public ICommand AddBuyCount
        {
            get
            {
                return new MvxCommand(() =>
                {
                    BuyCount = BuyCount + 1;
                }
                );
            }
        }
        /// <summary>
        /// Keeps the count at 1 or more: 3 becomes 2, while 1 stays 1.
        /// </summary>
        public ICommand MinusBuyCount
        {
            get
            {
                return new MvxCommand(() =>
                    {
                        if (BuyCount <=1)
                        {
                            BuyCount = 1;
                        }
                        else
                            BuyCount = BuyCount - 1;
                    });
            }
        }
        public ICommand SubmitCommand
        {
            get
            {
                return new MvxCommand(() =>
                    {
                        Submit();
                    });
            }
        }
        ICommand displayAnimation = new NoCommand();
        public ICommand DisplayAnimation
        {
            get { return displayAnimation; }
            set
            {
                displayAnimation = value;
                base.RaisePropertyChanged(() => DisplayAnimation);
            }
        }
        protected virtual void HasAddedToShopChanged(bool hasAdded)
        {

        }
        /// <summary>
        /// Clearing modeltypeId when sizes exist makes Submit demand a fresh choice in each dialog;
        /// IsBuyNow picks Submit's settle branch.
        /// </summary>
        void BuyNow()
        {
            if (this.Models != null && this.Models.Count > 0)
                this.modeltypeId = 0;
            ShowBuyDialogCommand.Execute(null);
            IsBuyNow = true;
        }
        /// <summary>
        /// Same as BuyNow except IsBuyNow is false, so a successful Submit plays DisplayAnimation
        /// instead of opening settlement.
        /// </summary>
        void AddToCart()
        {
            if (this.Models != null && this.Models.Count > 0)
                this.modeltypeId = 0;
            ShowBuyDialogCommand.Execute(null);
            IsBuyNow = false;
        }
        void ToCartNow()
        {
            // Opens the cart list for the userId given to Init through the app's view-model
            // adapter.
            var url = new AppUrl("/shopcart/list/" + userId);
            Mvx.Resolve<Services.IViewModelAdapter>().ShowViewModel(url.Url,this);
        }
        async void Submit()
        {
            
            // IsHandling blocks a second tap while the requests below are awaited.
            if (IsHandling)
                return;
            // The model check applies only when sizes exist; with an empty or null list,
            // modeltypeId is sent as it stands.
            if (this.Models!=null&&this.Models.Count>0)
            {
                if (this.modeltypeId == 0)
                {
                    Mvx.Resolve<Services.IMessager>().Alert("请选择产品规格");
                    return;
                }
            }
            IsHandling = true;
            // The product is first added to the user's shop; the reply is ignored and the hook is
            // called even if the request failed.
            if (!this.HasAddedToShop)
            {
                var ret1 = await HttpTools.RequestAsync<ResultBase<int>>(new AppUrl("/Product/AddToShop"), "productid=" + this.ProductId);
                this.HasAddedToShopChanged(true); 
            }
            var ret = await HttpTools.RequestAsync<ResultBase<PKID>>(new AppUrl("/shopcart/add/" + userId), "productid=" + this.productId, "modeltypeid=" + this.modeltypeId, "count=" + BuyCount);
            // Success needs a non-null reply with data and a non-zero pkid; the selection is
            // cleared only then, so a failed attempt keeps it.
            if (ret != null&&ret.data!=null && ret.data.pkid != 0)
            {
                this.modeltypeId = 0;
                if (IsBuyNow)
                {
                    CloseBuyDialogCommand.Execute(null);
                    // The new cart entry's pkid goes into the settle URL, which the order
                    // confirmation view model gets under the "url" key.
                    var url = new AppUrl("/shopcart/settle/" + userId, "pkid=" + ret.data.pkid);
                    ShowViewModel<OrderAffirmViewModel>(new Dictionary<string, string> { { "url", url } });
                }
                else
                    DisplayAnimation.Execute(null);
            }
            else if (ret != null)
            {
                // A reply without a usable pkid shows the server's own msg text.
                Mvx.Resolve<Services.IMessager>().Alert(ret.msg);
            }
            else
            {
                Mvx.Resolve<Services.IMessager>().Alert("添加失败！");
            }
            // Both flags are reset on every path that gets past the selection check.
            IsBuyNow = false;
            IsHandling = false;
        }
        /// <summary>
        /// Returns quietly if no share panel exists. The title serves as both share title and
        /// content, and the link uses Config.LoginUserId, not the userId from Init.
        /// </summary>
        private void SetShareData(Product p)
        {
            if (ShareSociety == null)
            {
                return;
            }
            ShareSociety.Title = p.Title;
            ShareSociety.Content = p.Title;
            ShareSociety.ImageUrl = p.SmallImg;
            ShareSociety.Url = string.Format("http://m.shop.example/s/{0}/productdetail?productid={1}", Config.LoginUserId, p.ProductId);
        }
        /// <summary>
        /// Shape of the cart-add reply's data; Submit reads only pkid.
        /// </summary>
        public class PKID
        {
            public long pkid { get; set; }
        }
        /// <summary>
        /// Does nothing if the reply or its data is null. Otherwise HasAddedToShop is set first, so
        /// the hook runs before the display fields change.
        /// </summary>
        async void LoadDataAsync()
        {
            var ret = await HttpTools.RequestAsync<ResultBase<ProductModel>>(new AppUrl("/product/getjsonproductdetail"), "productid=" + this.productId,"fromMarket="+this.FromMarket);
            if (ret != null && ret.data != null)
            {
                HasAddedToShop = ret.data.IsAdded;
                SetShareData(ret.data.Product);
                this.Title = ret.data.Product.Title;
                this.Price =ret.data.Product.Price;
                this.ProductImage = ret.data.Product.SmallImg;
                if (ret.data.Product.ExpandInfos != null && ret.data.Product.ExpandInfos.SizePrice != null)
                {
                    // Deleted sizes are dropped and the rest wrapped; e.g. three sizes with one
                    // deleted leave two Models and ModelVisibility true, while all deleted leave
                    // an empty list and hide the selector.
                    this.Models = ret.data.Product.ExpandInfos.SizePrice.Where(x => !x.IsDelete).Select(x => new SizeModelWrap(x)).ToList();
                    if (this.Models == null || this.Models.Count <= 0)
                    {
                        this.ModelVisibility = false;
                    }
                    else
                    {
                        this.ModelVisibility = true;
                    }
                }
                else
                {
                    // Products without ExpandInfos or SizePrice keep Models unchanged and only
                    // hide the selector.
                    this.ModelVisibility = false;
                }
            }
        }
    }
}
