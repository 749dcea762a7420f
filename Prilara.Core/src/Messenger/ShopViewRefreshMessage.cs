/*
 * Messenger signal with no payload, used only through its type and sender.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
    public class ShopViewRefreshMessage : MvxMessage
    {
        public ShopViewRefreshMessage(object sender) : base(sender)
        {
        }
    }
}
