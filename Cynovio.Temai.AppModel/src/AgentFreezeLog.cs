/*
 * Carries one frozen-amount entry tied to an order: the order id, a product image string, the
 * creation time, the order status with a separate display text, and the settled amount.
 */
using System;


namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 代理冻结日志
    /// </summary>
    public class AgentFreezeLog
    {
        private long orderId;
        private string productImg;
        private DateTime createTime;
        private EnumOrderStatusModel status;
        /// <summary>
        /// Stored apart from status, so the two can disagree unless the caller sets both together.
        /// </summary>
        private string statusText;
        /// <summary>
        /// decimal keeps money exact in base ten, matching the other income models.
        /// </summary>
        private decimal settleAmount;

        public long OrderId { get { return orderId; } set { orderId = value; } }

        public string ProductImg { get { return productImg; } set { productImg = value; } }

        public DateTime CreateTime { get { return createTime; } set { createTime = value; } }

        public EnumOrderStatusModel Status { get { return status; } set { status = value; } }



        public string StatusText { get { return statusText; } set { statusText = value; } }

        public decimal SettleAmount { get { return settleAmount; } set { settleAmount = value; } }
    }
}
