/*
 * Messenger payload carrying a URL string from its sender to subscribers; Url stays settable after
 * creation.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
    public class NavigationUrlChangedMessage : MvxMessage
    {
        public NavigationUrlChangedMessage(object sender, string url)
            : base(sender)
        {
            Url = url;
        }

        public string Url { get; set; }
    }
}
