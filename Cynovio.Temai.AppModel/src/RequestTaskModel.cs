/*
 * Carries the home-screen summary as a settable data object: product, unread message, unpaid order
 * and cart counts, two money totals and the login state. Properties only forward to private
 * fields, so nothing is counted here; whoever fills the object decides every value.
 */
namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 首页返回数据
    /// </summary>
    public class RequestTaskModel
    {
        private int _ProductAddableCount;
        private int _ProductOnsaleCount;
        private int _MessageWaitReadCount;
        private int _OrderWaitPayCount;
        private int _ShopCartCount;
        /// <summary>
        /// Income and SaleAmount are double, so sums can show binary rounding, such as 0.1 + 0.2
        /// giving 0.30000000000000004.
        /// </summary>
        private double _Income;
        private double _SaleAmount;
        /// <summary>
        /// LoginStatus holds the default value of AppStatus until it is set.
        /// </summary>
        private AppStatus _LoginStatus;

        /// <summary>
        /// 待上架商品数量
        /// </summary>
        public int ProductAddableCount { get { return _ProductAddableCount; } set { _ProductAddableCount = value; } }

        /// <summary>
        /// 已上架商品数量
        /// </summary>
        public int ProductOnsaleCount { get { return _ProductOnsaleCount; } set { _ProductOnsaleCount = value; } }

        /// <summary>
        /// 待阅读消息数量
        /// </summary>
        public int MessageWaitReadCount { get { return _MessageWaitReadCount; } set { _MessageWaitReadCount = value; } }

        /// <summary>
        /// 待支付订单数量
        /// </summary>
        public int OrderWaitPayCount { get { return _OrderWaitPayCount; } set { _OrderWaitPayCount = value; } }

        /// <summary>
        /// 购物车标记数量
        /// </summary>
        public int ShopCartCount { get { return _ShopCartCount; } set { _ShopCartCount = value; } }

        /// <summary>
        /// 总收益
        /// </summary>
        public double Income { get { return _Income; } set { _Income = value; } }

        /// <summary>
        /// 总返点销售额
        /// </summary>
        public double SaleAmount { get { return _SaleAmount; } set { _SaleAmount = value; } }

        /// <summary>
        /// 登录状态
        /// </summary>
        public AppStatus LoginStatus { get { return _LoginStatus; } set { _LoginStatus = value; } }
    }
}
