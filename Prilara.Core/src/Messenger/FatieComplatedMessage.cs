/*
 * Messenger signal with no data beyond its sender; subscribers react to its type alone.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
        public class FatieComplatedMessage : MvxMessage
        {
            public FatieComplatedMessage(object sender)
                : base(sender)
            {

            }
        }
}
