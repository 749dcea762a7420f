/*
 * Messenger signal with no payload beyond its sender.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
    public class WebViewRefreshMessage : MvxMessage
    {
        public WebViewRefreshMessage(object sender) : base(sender)
        { }
    }
}
