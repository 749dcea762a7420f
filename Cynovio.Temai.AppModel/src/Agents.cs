/*
 * Holds an agent's profile as plain get/set pairs: identity, contact and payout details, an open
 * or closed flag with an optional validity window, and several activity timestamps. There is no
 * logic or validation, so each property returns exactly what was stored. Optional dates are
 * nullable, while CreateTime and LastLoginTime are not and read as DateTime.MinValue when never
 * set.
 */
using System;


namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 代理
    /// </summary>
    public class Agents
    {
        private long userid;
        private string username;
        private string realname;
        /// <summary>
        /// Plain string with no format or length check.
        /// </summary>
        private string idcard;
        private string optuser;
        private string remark;
        /// <summary>
        /// Non-nullable, so an unset registration date reads DateTime.MinValue.
        /// </summary>
        private DateTime createtime;
        /// <summary>
        /// A bool field, so an agent is open (false) until IsClose is set.
        /// </summary>
        private bool isclose;
        /// <summary>
        /// Nullable: per the property comments, a null end time means no time limit.
        /// </summary>
        private DateTime? starttime;
        private DateTime? endtime;
        /// <summary>
        /// Stored as EnumPayWayModel but exposed as SettleAccountType, so that is the public name.
        /// </summary>
        private EnumPayWayModel settle;
        /// <summary>
        /// Exposed as AlipayAccount; the stored account and name are not checked against each
        /// other.
        /// </summary>
        private string alipay;
        private string alipayname;
        private string mobile;
        private string qq;
        private string weixin;
        private string weibo;
        /// <summary>
        /// The contact and location fields (mobile, qq, weixin, weibo, city, channel, taobaoUrl)
        /// are free strings with no format checks.
        /// </summary>
        private string cityname;
        private string channel;
        private string taobaoUrl;
        /// <summary>
        /// First and latest order times are nullable, so an agent with no orders can leave them
        /// null; nothing here keeps the first earlier than the latest.
        /// </summary>
        private DateTime? firstouttime;
        private DateTime? lastouttime;
        private DateTime? lastmaintime;
        /// <summary>
        /// Unlike the other activity times, this is non-nullable and reads DateTime.MinValue until
        /// a login is recorded.
        /// </summary>
        private DateTime lastlogintime;
        /// <summary>
        /// A free-text category with no fixed set of values.
        /// </summary>
        private string category;
        

        /// <summary>
        /// The key that AgentShop, AgentTeam and AppStatus also store as their own long user id
        /// fields.
        /// </summary>
        public long UserId { get { return userid; } set { userid = value; } }

        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName { get { return this.username; } set { this.username = value; } }

        /// <summary>
        /// 代理姓名
        /// </summary>
        public string RealName { get { return this.realname; } set { this.realname = value; } }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdCard { get { return this.idcard; } set { this.idcard = value; } }

        /// <summary>
        /// 维护人
        /// </summary>
        public string OptUser { get { return this.optuser; } set { this.optuser = value; } }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get { return this.remark; } set { this.remark = value; } }

        /// <summary>
        /// 注册日期
        /// </summary>
        public DateTime CreateTime { get { return this.createtime; } set { this.createtime = value; } }

        /// <summary>
        /// 是否关闭,默认false
        /// </summary>
        public bool IsClose { get { return this.isclose; } set { this.isclose = value; } }

        /// <summary>
        /// 到期开始日期
        /// </summary>
        public DateTime? StartTime { get { return this.starttime; } set { this.starttime = value; } }

        /// <summary>
        /// 到期时间（空为无期限）
        /// </summary>
        public DateTime? EndTime { get { return this.endtime; } set { this.endtime = value; } }
        
        /// <summary>
        /// 支付方式
        /// </summary>
        public EnumPayWayModel SettleAccountType { get { return this.settle; } set { this.settle = value; } }
       
        /// <summary>
        /// 支付宝帐号
        /// </summary>
        public string AlipayAccount { get { return this.alipay; } set { this.alipay = value; } }

        /// <summary>
        /// 支付宝号真实姓名
        /// </summary>
        public string AlipayName { get { return this.alipayname; } set { this.alipayname = value; } }
        
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Mobile { get { return this.mobile; } set { this.mobile = value; } }

        /// <summary>
        /// QQ号
        /// </summary>
        public string QQ { get { return this.qq; } set { this.qq = value; } }

        /// <summary>
        /// 微信号
        /// </summary>
        public string Weixin { get { return this.weixin; } set { this.weixin = value; } }

        /// <summary>
        /// 微博号
        /// </summary>
        public string WeiBo { get { return this.weibo; } set { this.weibo = value; } }

        /// <summary>
        /// 城市
        /// </summary>
        public string CityName { get { return this.cityname; } set { this.cityname = value; } }

        /// <summary>
        /// 渠道
        /// </summary>
        public string Channel { get { return this.channel; } set { this.channel = value; } }

        /// <summary>
        /// 淘宝店铺地址
        /// </summary>
        public string TaobaoUrl { get { return this.taobaoUrl; } set { this.taobaoUrl = value; } }

        /// <summary>
        /// 第一次出单时间
        /// </summary>
        public DateTime? FirstOutOrderTime { get { return this.firstouttime; } set { this.firstouttime = value; } }

        /// <summary>
        /// 最近出单时间
        /// </summary>
        public DateTime? LastOutOrderTime { get { return this.lastouttime; } set { this.lastouttime = value; } }

        /// <summary>
        /// 最近维护时间
        /// </summary>
        public DateTime? LastMaintainTime { get { return this.lastmaintime; } set { this.lastmaintime = value; } }

        /// <summary>
        /// 最近登陆
        /// </summary>
        public DateTime LastLoginTime { get { return this.lastlogintime; } set { this.lastlogintime = value; } }

        /// <summary>
        /// 分类
        /// </summary>
        public string Category { get { return category; } set { category = value; } }
    }
}
