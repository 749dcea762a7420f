using System.Collections.Generic;

namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 活动产品
    /// </summary>
    public class ActivityProduct
    {
        /// <summary>
        /// 主图
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 特价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 原价
        /// </summary>
        public decimal OldPrice { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        public int RemainCount { get; set; }

        /// <summary>
        /// 已售数量
        /// </summary>
        public int SaledCount { get; set; }

        /// <summary>
        /// 产品编号
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public long StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public long EndTime { get; set; }

        /// <summary>
        /// 产品类型 1:限时 2:首页 3:热销
        /// </summary>
        public int ProductType { get; set; }
    }

    /// <summary>
    /// 热卖货源
    /// </summary>
    public class ReMaiHuoYuan
    {
        /// <summary>
        /// 主图
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandTitle { get; set; }

        /// <summary>
        /// 经营类目
        /// </summary>
        public string OperateTitle { get; set; }

        /// <summary>
        /// 已经代理人数
        /// </summary>
        public int HasShoperCount { get; set; }

        /// <summary>
        /// 已售数量
        /// </summary>
        public int SaledCount { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 产品编号
        /// </summary>
        public int ProductId { get; set; }
    }

    /// <summary>
    /// 优良优价
    /// </summary>
    public class YouLiangYouJia
    {
        /// <summary>
        /// 主图
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandTitle { get; set; }

        /// <summary>
        /// 产品编号
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public List<PriceModel> Price { get; set; }

        /// <summary>
        /// One price tier of a YouLiangYouJia product. BuyCount is a string, not a number, so tiers
        /// cannot be sorted or matched against a quantity without parsing it first, and a value
        /// that fails to parse has to be handled by the caller. The Price list itself may be null
        /// or empty, so pricing code must check it before reading the first tier.
        /// </summary>
        public class PriceModel
        {
            /// <summary>
            /// 购买数量
            /// </summary>
            public string BuyCount { get; set; }
            /// <summary>
            /// 价格
            /// </summary>
            public decimal Price { get; set; }
        }
    }
}
