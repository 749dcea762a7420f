// Stands in for the Umeng social share SDK (Com.Umeng.Socialize), which can't be had here: a plain stand-in with the members the app calls. No share client is installed and nothing reaches a network.
using System;
using Android.App;
using Com.Tencent.MM.Sdk.Modelbase;
using Com.Tencent.MM.Sdk.Openapi;

namespace Com.Umeng.Socialize.Weixin.View {

	// The activity the Weixin client calls back after a share. No share ever goes to the client,
	// so there is nothing pending to hand a request or answer on to.
	public class WXCallbackActivity : Activity, IWXAPIEventHandler {

		public virtual void OnReq (BaseReq req)
		{
		}

		public virtual void OnResp (BaseResp resp)
		{
		}
	}
}
