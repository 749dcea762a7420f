/*
 * Sends a payment request through the SDK API. The request is sent only after registering
 * req.AppId succeeds; otherwise false is returned and no callbacks are stored.
 */
namespace Prilara.Droid.Services
{
    using Android.App;
    using Android.Content;
    using Com.Tencent.MM.Sdk.Openapi;
    using Prilara.Core.Services;
    using System;
    using Com.Tencent.MM.Sdk.Modelpay;
    using Com.Tencent.MM.Sdk.Modelbase;
    public class WeixinPay : IWeixinPay
    {
        public bool SendPayRequest(WeixinPayReq req, Action SuccessCallback, Action FailCallBack)
        { 
            IWXAPI api = WXAPIFactory.CreateWXAPI(Application.Context, null);
            bool isRegistApp = api.RegisterApp(req.AppId);
            if (!isRegistApp) {
                return false;
            }
            bool isSend =api.SendReq(new PayReq() {AppId=req.AppId,NonceStr=req.NonceStr,PackageValue=req.PackageValue,PartnerId=req.PartnerId,PrepayId=req.PrepayId,TimeStamp=req.TimeStamp,Sign=req.Sign                 
            });
            // The callbacks go to shared Config fields rather than to the SDK, and they are stored
            // even when SendReq returned false.
            Core.Helper.Config.WeixinPaySuccessCallback = SuccessCallback;
            Core.Helper.Config.WeixinPayFailCallback = FailCallBack;

            return isSend;
        }
    }
}
