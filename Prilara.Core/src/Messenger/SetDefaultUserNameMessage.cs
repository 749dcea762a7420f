/*
 * Messenger payload carrying a user name from its sender to subscribers; UserName stays settable.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
    public class SetDefaultUserNameMessage : MvxMessage
    {
        public SetDefaultUserNameMessage(object sender, string userName)
            : base(sender)
        {
            UserName = userName;
        }

        public string UserName { get; set; }
    }
}
