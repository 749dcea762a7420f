using System.ComponentModel;

namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum EnumOrderStatusModel
    {
        /// <summary>
        /// 已关闭
        /// </summary>
        [Description("已关闭")]
        Closed = -1,

        /// <summary>
        /// 已下单
        /// </summary>
        [Description("等待付款")]
        WaitPay = 1,

        /// <summary>
        /// 已付款
        /// </summary>
        [Description("等待发货")]
        WaitDeliver = 2,

        /// <summary>
        /// 已发货
        /// </summary>
        [Description("已发货")]
        HasDeliver = 3,

        /// <summary>
        /// 已完成
        /// </summary>
        [Description("已完成")]
        Done = 4
    }

    /// <summary>
    /// 提现状态
    /// </summary>
    public enum EnumSettleStatusModel
    {
        /// <summary>
        /// 等待结算且不在结算中
        /// </summary>
        [Description("提现中")]
        WaitSettle = 0,

        /// <summary>
        /// 结算成功
        /// </summary>
        [Description("提现成功")]
        SettleSuccess = 1,

        /// <summary>
        /// 结算失败
        /// </summary>
        [Description("提现失败")]
        SettleFail = 2,

        /// <summary>
        /// 结算中
        /// </summary>
        [Description("提现中")]
        Settling = 3
    }

    /// <summary>
    /// 付款方式
    /// </summary>
    public enum EnumPayWayModel
    {
        /// <summary>
        /// 未绑定
        /// </summary>
        [Description("未绑定")]
        Default = 0,

        /// <summary>
        /// 支付宝
        /// </summary>
        [Description("支付宝")]
        Alipay = 1,

        /// <summary>
        /// 微信
        /// </summary>
        [Description("微信")]
        WxPay = 2
    }

    /// <summary>
    /// 错误代码
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// 成功
        /// </summary>
        DEFAULT = 0,

        /// <summary>
        /// 系统（未知）错误发生
        /// </summary>
        ERROR_SYSTEM = -1,

        /// <summary>
        /// 失败
        /// </summary>
        FAIL = 1000,

        /// <summary>
        /// 用户未登录
        /// </summary>
        ERROR_USERNOLOGIN = 1100,

        /// <summary>
        /// 参数错误
        /// </summary>
        ERROR_ARGUMENT = 1101,

        /// <summary>
        /// 参数格式不正确
        /// </summary>
        ERROR_ARGUMENT_MD = 1102,

        /// <summary>
        /// 数据不存在
        /// </summary>
        ERROR_DATA_NO_EXIST = 1110,

        /// <summary>
        /// 数据状态错误
        /// </summary>
        ERROR_DATA_STATUS = 1111,

        /// <summary>
        /// 没有操作权限
        /// </summary>
        ERROR_NORIGHT = 1200,

        /// <summary>
        /// 银行卡提交操作
        /// </summary>
        ERROR_Step1 = 1300,

        /// <summary>
        /// 支付宝提交操作
        /// </summary>
        ERROR_Step2 = 1301,

        /// <summary>
        /// 支付宝提交操作
        /// </summary>
        ERROR_Step3 = 1302,
        /// <summary>
        /// 支付宝提交操作
        /// </summary>
        ERROR_Step4 = 1303,
        /// <summary>
        /// 支付宝提交操作
        /// </summary>
        ERROR_Step5 = 1304
    }

    /// <summary>
    /// Values start at 1, so default(MessageType), which is 0, is not a named member.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// 文字摘要
        /// </summary>
        Summary = 1,


        /// <summary>
        /// 图文
        /// </summary>
        Image_Text = 2,


        /// <summary>
        /// 链接
        /// </summary>
        LinkUrl = 3
    }

    /// <summary>
    /// The numbers match those listed in the RemindMark.Module comment and are declared in
    /// descending order; 0 is not a named member.
    /// </summary>
    public enum EnumTemaiModule
    {
        /// <summary>
        /// 消息
        /// </summary>
        Message = 3,

        /// <summary>
        /// 订单
        /// </summary>
        Order = 2,

        /// <summary>
        /// 产品
        /// </summary>
        Products = 1
    }
}
