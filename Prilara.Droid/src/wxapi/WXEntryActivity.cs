/*
 * Receives WeChat callbacks for the social-sharing flow: it logs its creation and passes each
 * request and response unchanged to the base callback activity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Tencent.MM.Sdk.Modelbase;
using Android.Util;
using Com.Umeng.Socialize.Weixin.View;

namespace Prilara.Droid.wxapi
{
    /// <summary>
    /// The Name must be the app package plus wxapi.WXEntryActivity so the WeChat app can route back
    /// here; renaming it breaks that return.
    /// </summary>
    [Activity(Label = "WXEntryActivity", Name = "com.cynovio.prilaraapp.wxapi.WXEntryActivity")]
    public class WXEntryActivity : WXCallbackActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Log.Info("WXEntryActivity", "OnCreate");
        }

        public override void OnReq(Com.Tencent.MM.Sdk.Modelbase.BaseReq p0)
		{
            base.OnReq(p0);
        }

        public override void OnResp(Com.Tencent.MM.Sdk.Modelbase.BaseResp p0)
        {
            base.OnResp(p0);
        }
    }
}
