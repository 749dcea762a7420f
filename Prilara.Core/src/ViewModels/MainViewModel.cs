/*
 * Root tabbed model of the app. It resets the cached shop info, builds the four tab view models
 * through the IoC container, subscribes to background status messages and starts a repeating
 * background task. Each message updates the unpaid-order and unread-message badge counts. When a
 * message reports the session offline, a prompt is shown, and the user is logged out once and sent
 * to the login page. AppStartCommand forwards a start call to every tab model, and TabChanged
 * refreshes the shop tab when that tab is chosen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Prilara.Core.Messenger;
using Prilara.Core.Services;
using System.Net.Http;
using Cynovio.Temai.AppModel;
using Prilara.Core.Helper;

namespace Prilara.Core.ViewModels
{
    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// Each pair holds an icon glyph and a tab label. The second label is the same text that
        /// OnTabChanged matches to refresh the shop tab.
        /// </summary>
        public KeyValuePair<string, string>[] TabbedBar = new KeyValuePair<string, string>[]
        {
            new KeyValuePair<string,string>("\uE67E", "逛市场"),
            new KeyValuePair<string,string>("\uE681", "我的店"),
            new KeyValuePair<string,string>("\uE680", "社区"),
            new KeyValuePair<string,string>("\uE67F", "我的")
        };
        private readonly IMvxMessenger messager;
        private readonly IDevice device;
        /// <summary>
        /// Static so it outlives any one instance. A new MainViewModel drops the previous
        /// instance's subscription before adding its own, which leaves one live handler.
        /// </summary>
        internal static MvxSubscriptionToken _mvxSubscriptionToken;
        private readonly IMessageBox MsgBox;
        /// <summary>
        /// Guards Logout so the request and the navigation run once, whether the prompt button or
        /// the delayed call comes first.
        /// </summary>
        private bool HasLoginOut = false;
        public MainViewModel(IMessageBox messageBox, IMvxMessenger messenger, IDevice dce)
        {
            // Existing cached shop info is cleared in place rather than replaced, so anything
            // holding the same object sees the reset.
            if (Config.User == null)
            {
                Config.User = new ShopInfo(null);//缓存店铺信息
            }
            else
            {
                Config.User.Clear();
            }
            this.MsgBox = messageBox;
            this.messager = messenger;
            this.device = dce;

            this._tabChanged = new MvxCommand<string>(OnTabChanged);

            InitViewModel();

            // The subscription is made after the tab models exist and before the background
            // service starts.
            if (_mvxSubscriptionToken != null) messenger.Unsubscribe<PrilaraBgMessagecs>(_mvxSubscriptionToken);
            _mvxSubscriptionToken = messenger.Subscribe<PrilaraBgMessagecs>(OnMessagerChanged);
            StartService();
        }

        private void InitViewModel()
        {
            this.HomeVM = Mvx.IocConstruct<HomeViewModel>();
            this.CommunityVM = Mvx.IocConstruct<CommunityViewModel>();
            this.MyVm = Mvx.IocConstruct<MyViewModel>();
            this.ShopVM = Mvx.IocConstruct<ShopViewModel>();
        }
        private void OnMessagerChanged(PrilaraBgMessagecs obj)
        {
            if (!PrilaraBgMessagecs.Online)
            {
                MsgBox.HideIndex = true; MsgBox.ButtonText = "确定";
                MsgBox.Title = "提示";
                MsgBox.Content = new List<string>() { "您已退出登陆状态，请重新登陆。", "如有不便，敬请谅解。" };
                MsgBox.ButtonClick = () => { Logout(); MsgBox.Close(); };
                // Unsubscribing keeps later offline messages from showing the prompt again.
                messager.Unsubscribe<PrilaraBgMessagecs>(_mvxSubscriptionToken);
                MsgBox.Show();
                // Fallback that logs out after a three-second delay even if the prompt button is
                // never pressed.
                LogoutAsync();
            }
            // Badge counts are copied from static fields on every message, whether the session is
            // online or not.
            this.OrderWaitPayNotify = PrilaraBgMessagecs.OrderWaitPay;
            this.MessageWaitReadNotify = PrilaraBgMessagecs.MessageWaitRead;

        }
        private async void LogoutAsync()
        {
            await Task.Delay(3000);
            Logout();
        }
        private async void Logout()
        {
            try
            {
                // The flag is set before the await, so a second caller arriving while the request
                // runs also returns here.
                if (HasLoginOut) return;
                HasLoginOut = true;
                await HttpTools.RequestAsync(new AppUrl("/account/trylogout"));
                // The stored user id and token are cleared only after the logout request
                // completes.
                Config.LoginUserId = 0;
                Config.TokenKey = "";
                this.ShowViewModel<LoginViewModel>();
                this.Close(this);
            }
            catch (Exception ex)
            {
                LogHelper.Error(this.GetType().FullName, "Logout", ex);
            }
        }
        private CommunityViewModel _communityvm;
        public CommunityViewModel CommunityVM
        {
            get { return this._communityvm; }
            set { this._communityvm = value; RaisePropertyChanged(() => CommunityVM); }
        }
        private HomeViewModel _homevm;
        public HomeViewModel HomeVM
        {
            get { return this._homevm; }
            set { this._homevm = value; RaisePropertyChanged(() => HomeVM); }
        }

        private MyViewModel _myvm;
        public MyViewModel MyVm
        {
            get { return _myvm; }
            set { this._myvm = value; RaisePropertyChanged(() => MyVm); }
        }


        private ShopViewModel _shopvm;
        public ShopViewModel ShopVM
        {
            get { return _shopvm; }
            set { _shopvm = value; RaisePropertyChanged(() => ShopVM); }
        }

        public ICommand AppStartCommand
        {
            get { return new MvxCommand(AppStart); }
        }
        /// <summary>
        /// Relies on the tab models that the constructor creates through InitViewModel.
        /// </summary>
        private void AppStart()
        {
            HomeVM.VmStart();
            ShopVM.VmStart();
            MyVm.VmStart();
            CommunityVM.VmStart();
        }

        private ICommand _tabChanged;
        public ICommand TabChanged
        {
            get { return _tabChanged; }
        }

        private int _orderWaitPaynotify;
        public int OrderWaitPayNotify
        {
            get { return this._orderWaitPaynotify; }
            set { _orderWaitPaynotify = value; RaisePropertyChanged(() => OrderWaitPayNotify); }
        }

        private int _MessageWaitReadnotify;
        public int MessageWaitReadNotify
        {
            get { return this._MessageWaitReadnotify; }
            set { _MessageWaitReadnotify = value; RaisePropertyChanged(() => MessageWaitReadNotify); }
        }

        /// <summary>
        /// Only the shop tab label triggers an action, a refresh with a null argument; any other
        /// tag is ignored.
        /// </summary>
        private void OnTabChanged(string tag)
        {
            switch (tag)
            {
                case "我的店":
                    ShopVM.Refresh(null);
                    break;
            }
        }

        /// <summary>
        /// A new PrilaraBgTask gets the device and messenger. The resolved background service is
        /// given an interval of 20000 and repeatedly runs DoTask.
        /// </summary>
        private void StartService()
        {
            PrilaraBgTask org = new PrilaraBgTask(device, messager);
            var bgService = Mvx.Resolve<IPrilaraBgService>();

            bgService.SetInterval(20000);
            bgService.SetTask(() => org.DoTask());
            bgService.StartService();
        }
    }
}
