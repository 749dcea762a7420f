/*
 * An MvvmCross messenger message that carries only its sender.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
    public class WaitReadCountRefreshMessage : MvxMessage
    {
        public WaitReadCountRefreshMessage(object sender) : base(sender) { }
    }
}
