// Stands in for the Umeng social share SDK (Com.Umeng.Socialize), which can't be had here: a plain stand-in with the members the app calls. A share client is installed when its package is on the device; nothing reaches a network.
using System;
using Android.App;
using Android.Content.PM;

namespace Com.Umeng.Socialize.Sso {

	// Answers whether the platform's own client, by its package, is on the device.
	public abstract class UMSsoHandler : Java.Lang.Object {

		readonly string clientPackage;

		protected UMSsoHandler (string clientPackage)
		{
			this.clientPackage = clientPackage;
		}

		public virtual bool IsClientInstalled {
			get { return PackageManager.OtherPackages.Contains (clientPackage); }
		}
	}

	public class SinaSsoHandler : UMSsoHandler {

		public SinaSsoHandler ()
			: base ("com.sina.weibo")
		{
		}
	}

	public class UMQQSsoHandler : UMSsoHandler {

		public UMQQSsoHandler (Activity activity, string appId, string appKey)
			: base ("com.tencent.mobileqq")
		{
		}
	}
}

namespace Com.Umeng.Socialize.Weixin.Controller {

	using Com.Umeng.Socialize.Sso;

	public class UMWXHandler : UMSsoHandler {

		public UMWXHandler (Activity activity, string appId, string appSecret)
			: base ("com.tencent.mm")
		{
		}
	}
}
