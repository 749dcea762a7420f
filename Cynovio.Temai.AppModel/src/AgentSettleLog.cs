/*
 * Records one settlement transfer: its amount, creation and update times, a status enum paired
 * with a display text, and a failure message.
 */
using System;


namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 代理收益日志
    /// </summary>
    public class AgentSettleLog
    {

        /// <summary>
        /// DateTime is a value type, so an unset update time reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime updatetime;
        private DateTime createtime;
        private decimal amount;
        /// <summary>
        /// The enum and statustext are set separately; nothing here derives one from the other.
        /// </summary>
        private EnumSettleStatusModel status;
        private string statustext;
        /// <summary>
        /// Exposed under the public name FailMsg, so that name, not msg, is what callers and
        /// serializers see.
        /// </summary>
        private string msg;

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get { return updatetime; } set { updatetime = value; } }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get { return createtime; } set { createtime = value; } }


        /// <summary>
        /// 转账金额
        /// </summary>
        public decimal Amount { get { return amount; } set { amount = value; } }

        /// <summary>
        /// 状态
        /// </summary>
        public EnumSettleStatusModel Status { get { return status; } set { status = value; } }

        /// <summary>
        /// 状态解释
        /// </summary>
        public string StatusText { get { return statustext; } set { statustext = value; } }

        /// <summary>
        /// 失败解释
        /// </summary>
        public string FailMsg { get { return msg; } set { msg = value; } }
        
    }
}
