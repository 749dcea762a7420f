using System;
using System.Collections.Generic;

namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 买家秀
    /// </summary>
    public class BuyerShow
    {
        /// <summary>
        /// 系统编号
        /// </summary>
        public long PKID { get; set; }

        /// <summary>
        /// 创建者编号
        /// </summary>
        public long CreatorId { get; set; }

        /// <summary>
        /// 买家用户编号
        /// </summary>
        public long BuyerId { get; set; }

        /// <summary>
        /// 买家用户名
        /// </summary>
        public string BuyerName { get; set; }

        /// <summary>
        /// 买家所在城市
        /// </summary>
        public string BuyerCity { get; set; }
        
        /// <summary>
        /// 商品信息编号
        /// </summary>
        public int ShopProductId { get; set; }

        /// <summary>
        /// 店铺编号
        /// </summary>
        public int ShopId { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 订单明细编号
        /// </summary>
        public long OrderDetailId { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 图集
        /// </summary>
        public List<string> Images { get; set; }

        /// <summary>
        /// 是否设置为置顶
        /// </summary>
        public bool IsTop { get; set; }

        /// <summary>
        /// 是否匿名
        /// </summary>
        public bool IsAnonymity { get; set; }

        /// <summary>
        /// 审核状态 0未审,1正常,2作弊
        /// </summary>
        public int Checked { get; set; }

        /// <summary>
        /// 设置为置顶时间
        /// </summary>
        public DateTime TopTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime CheckedTime { get; set; }

        /// <summary>
        /// 晒单大厅是否显示
        /// </summary>
        public bool ShowInHot { get; set; }
    }

    /// <summary>
    /// One purchased product in a user's buy history, pairing the order with the product's image
    /// and title for display. ProductId is a long here, while BuyerShow and ActivityProduct use
    /// int, so a value taken from this class must be range-checked before it is copied into those
    /// models. CreateTime is a DateTime, unlike the long timestamps used by ActivityProduct and
    /// Message, so the two kinds of time need converting before they are compared.
    /// </summary>
    public class BuyHistory
    {
        /// <summary>
        /// 购买时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 商品主图
        /// </summary>
        public string ProductImg { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductTitle { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 产品编号
        /// </summary>
        public long ProductId { get; set; }
    }
}
