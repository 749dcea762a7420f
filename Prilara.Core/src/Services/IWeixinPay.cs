/*
 * Declares a payment request that returns a bool and reports outcome through callbacks.
 */
namespace Prilara.Core.Services
{
    using System;

    public interface IWeixinPay
    {
        bool SendPayRequest(WeixinPayReq req, Action SuccessCallback, Action FailCallBack);
    }
}
