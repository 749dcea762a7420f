/*
 * Receives WeChat Pay results and hands them to the payment callbacks stored in Config. OnCreate
 * and OnNewIntent both pass the incoming intent to the WeChat API, which calls back into OnResp. A
 * successful pay response runs the success callback; any other response runs the fail callback,
 * and the activity then finishes.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Com.Tencent.MM.Sdk.Openapi;
using Prilara.Core.Helper;

namespace Prilara.Droid.wxapi
{
    [Activity(Label = "支付结果", Name = "com.cynovio.prilaraapp.wxapi.WXPayEntryActivity", Exported = true, LaunchMode=Android.Content.PM.LaunchMode.SingleTop)]
    public class WXPayEntryActivity : Activity, IWXAPIEventHandler
    {
        IWXAPI api;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            api = WXAPIFactory.CreateWXAPI(this, "YOUR_WECHAT_APP_ID");
            api.HandleIntent(Intent, this);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // SingleTop delivers repeat launches here instead of creating a new instance, so
            // Intent is replaced to stay current.
            Intent = intent;
            api.HandleIntent(intent, this);
        }
        public void OnReq(Com.Tencent.MM.Sdk.Modelbase.BaseReq p0)
        {
        }

        public void OnResp(Com.Tencent.MM.Sdk.Modelbase.BaseResp p0)
        {
            var resp = p0;
            if (resp.Type == 5)//ConstantsAPI.COMMAND_PAY_BY_WX
            {
                // Each callback is cleared after one run so a later response can't fire it again;
                // a zero error code with no success callback set falls through to the fail path.
                if (resp.BaseRespErrCode == 0 && Config.WeixinPaySuccessCallback != null)
                {
                    Config.WeixinPaySuccessCallback();
                    Prilara.Core.Helper.Config.WeixinPaySuccessCallback = null;
                    Finish();
                    return;
                }
            }

            if (Prilara.Core.Helper.Config.WeixinPayFailCallback != null)
            {
                Prilara.Core.Helper.Config.WeixinPayFailCallback();
                Prilara.Core.Helper.Config.WeixinPayFailCallback = null;
            }
            Finish();
        }
    }
}
