/*
 * Messenger payload carrying a login name from its sender to subscribers.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
    public class BaomingSendLoginName : MvxMessage
    {
        public BaomingSendLoginName(object sender, string loginName)
            : base(sender)
        {
            LoginName = loginName;
        }

        public string LoginName { get; set; }
    }
}
