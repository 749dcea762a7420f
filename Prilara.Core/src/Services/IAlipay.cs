/*
 * Declares a payment request that reports its outcome through success and failure callbacks, plus
 * a callback-based check for an installed client.
 */
namespace Prilara.Core.Services
{
    using System;

    public interface IAlipay
    {
        void SendPayRequest(string orderInfo, Action SuccessCallback, Action FailCallBack);
        void HasAlipayClient(Action<bool> callBack);
    }
}
