/*
 * Links one product to an agent's shop, with the agent's selling price, a status code, delete and
 * recommend flags, a size string, and optional nested product and profit-sharing objects. Every
 * member is a plain get/set pair with no checks.
 */
using System;


namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 代理商品 
    /// </summary>
    public class AgentShopProducts
    {

        private int pkid;
        private int productid;
        /// <summary>
        /// An int, not an enum; the documented codes are 0 normal, 1 deleted, 2 off shelf and 3 on
        /// shelf, and no value outside that range is rejected.
        /// </summary>
        private int status;
        private long agentuserid;
        /// <summary>
        /// Separate from status code 1, so a deleted state can be recorded in two places that
        /// nothing here keeps in step.
        /// </summary>
        private bool isdelete;
        private bool isrecommend;
        /// <summary>
        /// Non-nullable, so an item never recommended reads as DateTime.MinValue, while the
        /// nullable createtime reads null when unset.
        /// </summary>
        private DateTime recommendtime;
        private decimal agentshopprice;
        private ProductExpandInfos expand;
        private DateTime? createtime;
        /// <summary>
        /// A free string; the listed sizes are not enforced.
        /// </summary>
        private string size;
        /// <summary>
        /// Null until assigned, and held apart from productid, so the id and the nested object can
        /// disagree.
        /// </summary>
        private Product product;

        public int PKID { get { return pkid; } set { pkid = value; } }

        /// <summary>
        /// 商品ID
        /// </summary>
        public int ProductId { get { return productid; } set { productid = value; } }

        /// <summary>
        /// 商品状态。0正常，1删除，2下架，3上架
        /// </summary>
        public int Status { get { return status; } set { status = value; } }

        /// <summary>
        /// 用户ID
        /// </summary>
        public long AgentUserId { get { return agentuserid; } set { agentuserid = value; } }

        /// <summary>
        /// 是否已经删除
        /// </summary>
        public bool IsDelete { get { return isdelete; } set { isdelete = value; } }

        /// <summary>
        /// 是否推荐
        /// </summary>
        public bool IsRecommend { get { return isrecommend; } set { isrecommend = value; } }

        /// <summary>
        /// 推荐时间
        /// </summary>
        public DateTime RecommendTime { get { return recommendtime; } set { recommendtime = value; } }

        /// <summary>
        /// 当前销售价格
        /// </summary>
        public decimal AgentShopPrice { get { return agentshopprice; } set { agentshopprice = value; } }



        /// <summary>
        /// 利润分成信息
        /// </summary>
        public ProductExpandInfos ExpandInfos { get { return expand; } set { expand = value; } }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get { return createtime; } set { createtime = value; } }

        /// <summary>
        /// S,M,L,XL
        /// </summary>
        public string Size { get { return size; } set { size = value; } }


        /// <summary>
        /// 商品信息
        /// </summary>
        public Product Product { get { return product; } set { product = value; } }
    }
}
