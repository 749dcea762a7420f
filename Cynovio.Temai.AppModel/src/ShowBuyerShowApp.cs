using Cynovio.Temai.AppModel;

namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 买家秀APP展示模型
    /// </summary>
    public class BuyerShowProduct
    {
        /// <summary>
        /// 订单明细编号
        /// </summary>
        public int OrderDetailId { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// 拍下价格
        /// </summary>
        public double Price { get; set; }

        /// <summary>
        /// 代理价
        /// </summary>
        public double AgentShopPrice { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 主图
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// 买家秀
        /// </summary>
        public BuyerShow BuyerShow { get; set; }
    }

    /// <summary>
    /// Wraps a product together with a flag saying whether the current user has already added it.
    /// Product can be null, so the flag may come with no product data.
    /// </summary>
    public class ProductModel
    {
        /// <summary>
        /// 产品信息
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// 是否添加
        /// </summary>
        public bool IsAdded { get; set; }
    }
}
