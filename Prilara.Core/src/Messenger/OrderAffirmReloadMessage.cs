/*
 * Messenger payload that carries one flag, PaySuccess, set from the constructor and still settable
 * afterward.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
    public class OrderAffirmReloadMessage : MvxMessage
    {
        public OrderAffirmReloadMessage(object sender, bool paySuccess)
            : base(sender)
        {
            PaySuccess = paySuccess;
        }

        public bool PaySuccess { get; set; }
    }
}
