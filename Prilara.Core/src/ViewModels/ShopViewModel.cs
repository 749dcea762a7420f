/*
 * Shows the logged-in user's shop as a web page, with a header button that opens the share screen.
 * VmStart sets the page address. Each ShopViewRefreshMessage sets the same address again after a
 * two-second wait.
 */
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using System;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;

namespace Prilara.Core.ViewModels
{
    public class ShopViewModel : WebViewModel
    {
        /// <summary>
        /// Keeping the token keeps the messenger subscription alive. MvvmCross subscriptions are
        /// weakly held by default.
        /// </summary>
        MvxSubscriptionToken _mvxSubscriptionToken;
        public ShopViewModel(IMvxMessenger messenger)
        {
            // A new header is created only if none exists yet. The left button text is cleared and
            // the right one opens sharing.
            if (this.Header == null)
                this.Header = new HeaderViewModel();
            this.Header.HeaderLeft = "";
            this.Header.HeaderRight = "\ue652";
            this.Header.HeaderRightCommand = new MvxCommand(() =>
            {
                ShowViewModel<ShareShopViewModel>();
            });
            _mvxSubscriptionToken = messenger.Subscribe<ShopViewRefreshMessage>(Refresh);
        }

        public void VmStart()
        {
            this.Source = (string)new AppUrl("/s/" + Config.LoginUserId+"?versionid=v163");
        }

        public async void Refresh(ShopViewRefreshMessage obj)
        {
            await System.Threading.Tasks.Task.Delay(2000);
            this.Source = (string)new AppUrl("/s/" + Config.LoginUserId + "?versionid=v163");
        }
    }
}
