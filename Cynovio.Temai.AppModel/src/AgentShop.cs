/*
 * Describes an agent's shop as a flat record of display fields, contact details, money totals and
 * a last-visit time, plus an optional nested Agents object. All members are simple get/set pairs
 * with no checks. The shop carries its own agent id and login name beside AgentInfo, and nothing
 * here keeps those copies consistent with the nested object, so callers that fill AgentInfo should
 * set the matching fields as well.
 */
using System;


namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 代理店
    /// </summary>
    public class AgentShop
    {
        /// <summary>
        /// Held separately from AgentInfo.UserId; nothing in this class keeps the two equal.
        /// </summary>
        private long agentuserid;
        private string shopname;
        private string weixin;
        /// <summary>
        /// Both image fields are plain strings with no format check.
        /// </summary>
        private string shoplogo;
        private string banner;
        private string intro;
        private string mobile;
        /// <summary>
        /// These three totals are independent decimals; none is computed from the others here, and
        /// each reads 0 until set.
        /// </summary>
        private decimal saleamount;
        private decimal income;
        private decimal enablewithraw;
        /// <summary>
        /// Non-nullable, so a shop never visited reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime lastvisittime;
        private string loginName;
        /// <summary>
        /// Stays null until assigned, so callers reading AgentInfo must handle a missing value.
        /// </summary>
        private Agents agentinfo;
        
        public long AgentUserId { get { return agentuserid; } set { agentuserid = value; } }
        
        /// <summary>
        /// 店铺名字
        /// </summary>
        public string ShopName { get { return shopname; } set { shopname = value; } }

        /// <summary>
        /// 微信号
        /// </summary>
        public string WeiXin { get { return weixin; } set { weixin = value; } }

        /// <summary>
        /// 店铺F海报图片
        /// </summary>
        public string ShopLogo { get { return shoplogo; } set { shoplogo = value; } }

        /// <summary>
        /// 店铺广告图片
        /// </summary>
        public string Banner { get { return banner; } set { banner = value; } }

        /// <summary>
        /// 描述
        /// </summary>
        public string Intro { get { return intro; } set { intro = value; } }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Mobile { get { return mobile; } set { mobile = value; } }

        /// <summary>
        /// 销售额
        /// </summary>
        public decimal SaleAmount { get { return saleamount; } set { saleamount = value; } }

        /// <summary>
        /// 总收入
        /// </summary>
        public decimal InCome { get { return income; } set { income = value; } }

        /// <summary>
        /// 可提款
        /// </summary>
        public decimal EnableWithraw { get { return enablewithraw; } set { enablewithraw = value; } }

        /// <summary>
        /// 最近访问时间
        /// </summary>
        public DateTime LastVisitTime { get { return lastvisittime; } set { lastvisittime = value; } }

        /// <summary>
        /// 登陆名
        /// </summary>
        public string LoginName { get { return loginName; } set { loginName = value; } }

        /// <summary>
        /// 代理信息
        /// </summary>
        public Agents AgentInfo { get { return agentinfo; } set { agentinfo = value; } }
    }
}
