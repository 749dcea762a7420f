namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// One size option of a product, with its own stock, prices and display order.
    /// </summary>
    public class SizeModel
    {
        /// <summary>
        /// Id is an int, while the owning Product uses ProductId.
        /// </summary>
        private int _Id;
        private string _Size;
        /// <summary>
        /// Stock for this size only; it is not added into Product.TotalCount here.
        /// </summary>
        private int _TotalCount;
        private bool _IsDelete;

        /// <summary>
        /// 市场价
        /// </summary>
        private double _OriginalPrice;

        /// <summary>
        /// 批发价
        /// </summary>
        private double _Price;

        /// <summary>
        /// 成本价
        /// </summary>
        private double _CostPrice;

        /// <summary>
        /// 代理价
        /// </summary>
        private double _AgentPrice;

        /// <summary>
        /// Id
        /// </summary>
        public int Id { get { return _Id; } set { _Id = value; } }

        /// <summary>
        /// 码数
        /// </summary>
        public string Size { get { return _Size; } set { _Size = value; } }

        /// <summary>
        /// 库存
        /// </summary>
        public int TotalCount { get { return _TotalCount; } set { _TotalCount = value; } }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete { get { return _IsDelete; } set { _IsDelete = value; } }

        /// <summary>
        /// 市场价
        /// </summary>
        public double OriginalPrice { get { return _OriginalPrice; } set { _OriginalPrice = value; } }

        /// <summary>
        /// 批发价
        /// </summary>
        public double Price { get { return _Price; } set { _Price = value; } }

        /// <summary>
        /// 成本价
        /// </summary>
        public double CostPrice { get { return _CostPrice; } set { _CostPrice = value; } }

        /// <summary>
        /// 代理价
        /// </summary>
        public double AgentPrice { get { return _AgentPrice; } set { _AgentPrice = value; } }

        /// <summary>
        /// Sort defaults to 0, so size entries that are never assigned a position share the same
        /// one.
        /// </summary>
        private int _Sort;

        /// <summary>
        /// 尺码显示位置
        /// </summary>
        public int Sort { get { return _Sort; } set { _Sort = value; } }
    }
}
