namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// Per-user customer summary that combines purchase totals with contact and delivery details.
    /// OrderCount and TotalAmount are aggregates that are stored as plain properties and are not
    /// recomputed here. Every contact field is a string that may be null, so callers must check
    /// them before formatting or matching.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public long UserId { get; set; }
        /// <summary>
        /// 订单数量
        /// </summary>
        public int OrderCount { get; set; }
        /// <summary>
        /// 总共消费金额
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 地区名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        public string PostCode { get; set; }
        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 微信
        /// </summary>
        public string WeiXin { get; set; }
    }
}
