/*
 * Backs a personal-center screen by loading two menu entries and a list of rolling ads from the
 * server, mirroring shop counters pushed over the messenger, and exposing commands that navigate
 * to other screens. LoadAdsAsync runs both from VmStart and whenever ViewWillAppearCommand
 * executes. It stores the first two menus in fields that ToShopkeeper and ToUseHelp read later. It
 * also keeps the ad link URLs in adUrls in the same order as the image list RollingPicUrl, so
 * PictureRollingCommand can map a tapped picture to its link. Every counter and title setter
 * raises a change notification so bound views refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Prilara.Core.Messenger;
using Prilara.Core.Helper;
using Cynovio.Temai.AppModel;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class MyViewModel : ViewModelBase
    {
        /// <summary>
        /// Link targets of the rolling ads, at the same positions as their images in RollingPicUrl;
        /// null until the first ad response with data arrives.
        /// </summary>
        private List<String> adUrls;
        /// <summary>
        /// Entry 0 of the menu response; stays null or keeps its previous value when the response
        /// has no entries.
        /// </summary>
        private APPMenu shopkeeperMenu;
        /// <summary>
        /// Entry 1 of the menu response, set only when at least two entries come back.
        /// </summary>
        private APPMenu useHelpItemMenu;
        private readonly IViewModelAdapter vmAdapter;
        private readonly IDevice device;
        /// <summary>
        /// MvvmCross messenger subscriptions last only while their token is referenced, so the
        /// token is kept in a field for the view model's lifetime.
        /// </summary>
        private readonly MvxSubscriptionToken token;

        public MyViewModel(IViewModelAdapter vmAdapter, IDevice device,IMvxMessenger messenger)
        {
            this.vmAdapter = vmAdapter;
            this.device = device;
            token = messenger.Subscribe<PrilaraBgMessagecs>(OnMessagerChanged);
            // Reloads menus and ads each time the view is about to appear, not only once at start.
            ViewWillAppearCommand = new MvxCommand(LoadAdsAsync);
        }

        public void VmStart() {
            LoadAdsAsync();
        }

        /// <summary>
        /// Both requests are started before either is awaited, so they run concurrently. Because
        /// the method is async void, callers cannot await it or observe its exceptions.
        /// ConfigureAwait(false) lets the continuations run off the calling thread, so the property
        /// setters below may raise their notifications there.
        /// </summary>
        private async void LoadAdsAsync()
        {
            var menuTask = HttpTools.RequestAsync<ResultBase<List<APPMenu>>>((string)new AppUrl("/public/mycentermenus"))
                .ConfigureAwait(false);
            var adTask = HttpTools.RequestAsync<ResultBase<List<RollAD>>>((string)new AppUrl("/public/mycenterads"))
                .ConfigureAwait(false);

            // The menus are handled first; the ad result is read only afterwards, even if it
            // finished earlier.
            var menusResult = await menuTask;
            if (menusResult != null && menusResult.data != null) {
                // Each index is checked separately: a response with one entry sets only the
                // shopkeeper title and leaves the help menu untouched.
                if (menusResult.data.Count > 0) {
                    shopkeeperMenu = menusResult.data[0];
                    ShopkeeperTitle = shopkeeperMenu.Name;
                }

                if (menusResult.data.Count > 1) {
                    useHelpItemMenu = menusResult.data[1];
                    UseHelperTitle = useHelpItemMenu.Name;
                }
            }

            var adsResult = await adTask;
            if (adsResult != null && adsResult.data != null)
            {
                // Both lists are projected from the same sequence, so image i and link i belong to
                // the same ad.
                RollingPicUrl = adsResult.data.Select(ad => ad.Image).ToList();
                adUrls = adsResult.data.Select(ad => ad.Url).ToList();
            }
              
        }

        /// <summary>
        /// The counts are read from static members of PrilaraBgMessagecs, not from the message
        /// instance passed in.
        /// </summary>
        private void OnMessagerChanged(PrilaraBgMessagecs obj) {
            ShopCarCount = PrilaraBgMessagecs.ShopCarCount;
            InCome = PrilaraBgMessagecs.Income;
            OnSalingCount = PrilaraBgMessagecs.ProductOnsale;
            SaleAmount = PrilaraBgMessagecs.SaleAmount;
        }

        public double PictureRollingSize
        {
            // Fraction of the screen width used for the carousel height; see PictureRollingHeight.
            get { return 0.375; }

        }

        public ShopInfo ShopInfo
        {
            get { return Config.User; }
        }

        private int shopCarCount;
        public int ShopCarCount
        {
            get { return shopCarCount; }
            set
            {
                shopCarCount = value;
                RaisePropertyChanged(() => ShopCarCount);
            }
        }

        private double income;
        public double InCome
        {
            get { return income; }
            set
            {
                income = value;
                RaisePropertyChanged(() => InCome);
            }
        }

        public System.Windows.Input.ICommand ShopCartCommand
        {
            // Each read of the property builds a new command instance.
            get { return new MvxCommand(ToShopCart); }
        }

        private void ToShopCart()
        {
            // The shop cart page is addressed by a path ending in the logged-in user's id and is
            // opened through the adapter, not by a view model type.
            var pageUrl = new AppUrl("/shopcart/list/" + Config.LoginUserId);
            vmAdapter.ShowViewModel(pageUrl.Url,this);
        }

        public System.Windows.Input.ICommand AccountSettingsCommand
        {
            get { return new MvxCommand(() => { this.ShowViewModel<AccountSettingsViewModel>(); }); }
        }

        private double onSalingCount;
        public double OnSalingCount
        {
            get { return onSalingCount; }
            set { onSalingCount = value; RaisePropertyChanged(() => OnSalingCount); }
        }

        public System.Windows.Input.ICommand OnSalingCommand
        {
            get { return new MvxCommand(ToOnSaling); }
        }

        private void ToOnSaling()
        {
            var pageUrl = new AppUrl("/Agent/Product");
            vmAdapter.ShowViewModel(pageUrl.Url, this);   
        }

        private double saleAmount;
        public double SaleAmount
        {
            get { return saleAmount; }
            set { saleAmount = value; RaisePropertyChanged(() => SaleAmount); }
        }

        public System.Windows.Input.ICommand SaleAmountCommand
        {
            get { return new MvxCommand(ToSaleAmount); }
        }

        private void ToSaleAmount()
        {
            this.ShowViewModel<InComeViewModel>();
        }

        public System.Windows.Input.ICommand AddProductCommand {
            get { return new MvxCommand(ToHomeView); }
        }

        private void ToHomeView() {
            // The presenter receives a hint whose NavigationView key names the view to switch to,
            // rather than a new view model being pushed.
            ChangePresentation(new NavigationPresentationHint(
                new Dictionary<string, string> { { "NavigationView", "HomeView" } }
             ));
        }


        public System.Windows.Input.ICommand OrderManageCommand
        {
            get { return new MvxCommand(ToOrderManage); }
        }

        private void ToOrderManage()
        {
            this.ShowViewModel<AgentOrderManagerViewModel>();
        }

        public System.Windows.Input.ICommand CustomerManageCommand
        {
            get { return new MvxCommand(() => { this.ShowViewModel<CustomerListViewModel>(); }); }
        }

        public System.Windows.Input.ICommand ShopEditCommand
        {
            get { return new MvxCommand(() => { this.ShowViewModel<ShopEditViewModel>(); }); }
        }

        public System.Windows.Input.ICommand InviteFriendsCommand
        {
            get { return new MvxCommand(() => { this.ShowViewModel<InviteFriendsViewModel>(); }); }
        }

        public System.Windows.Input.ICommand MyTeamCommand
        {
            get { return new MvxCommand(() => { this.ShowViewModel<MyTeamViewModel>(); }); }
        }



        
        private string shopkeeperTitle;
        public string ShopkeeperTitle
        {
            get { return shopkeeperTitle; }
            set { shopkeeperTitle = value; RaisePropertyChanged(() => ShopkeeperTitle); }
        }

        public System.Windows.Input.ICommand ShopkeeperCommunicationCommand
        {
            get { return new MvxCommand(ToShopkeeper); }
        }

        private void ToShopkeeper() {
            int groupId;
            // The menu link must parse as an integer group id. For example, Link "12" opens group
            // 12 titled with the menu name. A non-numeric link, or a menu that has not loaded,
            // does nothing.
            if (shopkeeperMenu != null && Int32.TryParse(shopkeeperMenu.Link, out groupId))
            {
                base.ShowViewModel<MessagesViewModel>(new Dictionary<string, string>
                     {
                        { "groupid", groupId.ToString() },
                        { "groupname", shopkeeperMenu.Name }
                    });
            }
        }


        private string useHelperTitle;
        public string UseHelperTitle
        {
            get { return useHelperTitle; }
            set { useHelperTitle = value; RaisePropertyChanged(() => UseHelperTitle); }
        }

        public System.Windows.Input.ICommand UseHelperCommand
        {
            get { return new MvxCommand(ToUseHelp); }
        }

        private void ToUseHelp()
        {
            if (useHelpItemMenu != null)
            {
                int groupId;
                // Unlike the shopkeeper entry, a link that is not a number is not ignored: it is
                // opened as a web page instead of a message group.
                if (Int32.TryParse(useHelpItemMenu.Link, out groupId))
                {
                    base.ShowViewModel<MessagesViewModel>(new Dictionary<string, string>
                     {
                        { "groupid", groupId.ToString() },
                        { "groupname", useHelpItemMenu.Name }
                    });
                }
                else
                {
                    base.ShowViewModel<WebViewModel>(new Dictionary<string, string>
                    {
                        {"url",useHelpItemMenu.Link},
                    });
                }
            }
        }

        public System.Windows.Input.ICommand FeedBackCommand
        {
            get { return new MvxCommand(() => { this.ShowViewModel<FeedBackViewModel>(); }); }
        }

        public System.Windows.Input.ICommand AboutPrilaRaCommand
        {
            get { return new MvxCommand(() => { this.ShowViewModel<AboutPrilaraViewModel>(); }); }
        }

        private List<string> rollingPicUrl;
        public List<string> RollingPicUrl
        {
            get { return rollingPicUrl; }
            set { rollingPicUrl = value; RaisePropertyChanged(() => RollingPicUrl); }
        }

        public int PictureRollingHeight
        {
            // The cast truncates. For example, a width of 375 gives 375 × 0.375 = 140.625, so the
            // height is 140.
            get { return (int)(device.ScreenWidth * PictureRollingSize); }
        }

        public System.Windows.Input.ICommand PictureRollingCommand
        {
            get
            {
                // The index is the position of the tapped picture in RollingPicUrl and picks the
                // matching link from adUrls. Before ads have loaded, adUrls is null and a tap does
                // nothing.
                return new MvxCommand<int>((index) =>
                {
                    if (adUrls != null)
                    {
                        vmAdapter.ShowViewModel(adUrls[index], this);
                    }
                });
            }
        }
    }
}
