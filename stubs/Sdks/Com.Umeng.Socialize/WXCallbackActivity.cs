// Stands in for the Umeng social share SDK (Com.Umeng.Socialize), which can't be had here: a plain stand-in with the members the app calls. A share goes to the platform's client on the device; nothing reaches a network.
using System;
using Android.App;
using Com.Tencent.MM.Sdk.Modelbase;
using Com.Tencent.MM.Sdk.Openapi;

namespace Com.Umeng.Socialize.Weixin.View {

	// The activity the Weixin client calls back after a share. The stand-in's share answers its
	// listener at once, so there is nothing pending to hand a request or answer on to.
	public class WXCallbackActivity : Activity, IWXAPIEventHandler {

		public virtual void OnReq (BaseReq req)
		{
		}

		public virtual void OnResp (BaseResp resp)
		{
		}
	}
}
