// Stands in for the Umeng social share SDK (Com.Umeng.Socialize), which can't be had here: a plain stand-in with the members the app calls. No share client is installed and nothing reaches a network.
using System;
using Android.App;

namespace Com.Umeng.Socialize.Sso {

	// Answers whether the platform's own client is on the device; here none ever is.
	public abstract class UMSsoHandler : Java.Lang.Object {

		public virtual bool IsClientInstalled {
			get { return false; }
		}
	}

	public class SinaSsoHandler : UMSsoHandler {
	}

	public class UMQQSsoHandler : UMSsoHandler {

		public UMQQSsoHandler (Activity activity, string appId, string appKey)
		{
		}
	}
}

namespace Com.Umeng.Socialize.Weixin.Controller {

	using Com.Umeng.Socialize.Sso;

	public class UMWXHandler : UMSsoHandler {

		public UMWXHandler (Activity activity, string appId, string appSecret)
		{
		}
	}
}
