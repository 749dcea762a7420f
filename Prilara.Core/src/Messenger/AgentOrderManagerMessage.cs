/*
 * Messenger payload that tells subscribers which of four order tabs to use; WhatTab carries the
 * choice, and the enum values are fixed at 0 through 3.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.Messenger
{
    /// <summary>
    /// 代言订单管理页面消息通知.
    /// </summary>
    public class AgentOrderManagerMessage : MvxMessage
    {

        public enum Tab
        {
            WFK = 0,
            DFH = 1,
            YFH = 2,
            YWC = 3
        }
        public Tab WhatTab { get; set; }

        public AgentOrderManagerMessage(object sender, Tab tab)
            : base(sender)
        {
            WhatTab = tab;
        }
    }
}
