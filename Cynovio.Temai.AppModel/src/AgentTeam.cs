/*
 * Pairs an agent id with that agent's details, shop and this month's sales, as one entry in a team
 * listing; all members are plain get/set pairs.
 */
namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 代理团队
    /// </summary>
    public class AgentTeam
    {
        /// <summary>
        /// Stored separately from agent and shop, so nothing here ties it to the ids inside them.
        /// </summary>
        private long agentuserid;
        private Agents agent;
        private AgentShop shop;
        /// <summary>
        /// A double, unlike the decimal money fields elsewhere, so sums use binary floating point
        /// and may not be exact to the cent.
        /// </summary>
        private double thismonthsaleamount;

        /// <summary>
        /// 用户ID
        /// </summary>
        public long AgentUserId { get { return agentuserid; } set { agentuserid = value; } }

        /// <summary>
        /// 代理信息
        /// </summary>
        public Agents Agent { get { return agent; } set { agent = value; } }

        /// <summary>
        /// 店铺信息
        /// </summary>
        public AgentShop Shop { get { return shop; } set { shop = value; } }
        
        /// <summary>
        /// 本月销售额
        /// </summary>
        public double ThisMonthSaleAmount { get { return thismonthsaleamount; } set { thismonthsaleamount = value; } }
        

        
    }
}
