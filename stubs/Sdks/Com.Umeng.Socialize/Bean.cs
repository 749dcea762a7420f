// Stands in for the Umeng social share SDK (Com.Umeng.Socialize), which can't be had here: a plain stand-in with the members the app calls. A share goes to the platform's client on the device; nothing reaches a network.
using System;

namespace Com.Umeng.Socialize.Bean {

	// The platforms a share goes to. A class rather than a C# enum, so a variable of it can hold null.
	public sealed class SHARE_MEDIA : Java.Lang.Object {

		public static readonly SHARE_MEDIA Qzone = new SHARE_MEDIA ("QZONE", "com.tencent.mobileqq");
		public static readonly SHARE_MEDIA Qq = new SHARE_MEDIA ("QQ", "com.tencent.mobileqq");
		public static readonly SHARE_MEDIA Sina = new SHARE_MEDIA ("SINA", "com.sina.weibo");
		public static readonly SHARE_MEDIA Weixin = new SHARE_MEDIA ("WEIXIN", "com.tencent.mm");
		public static readonly SHARE_MEDIA WeixinCircle = new SHARE_MEDIA ("WEIXIN_CIRCLE", "com.tencent.mm");

		readonly string name;

		SHARE_MEDIA (string name, string clientPackage)
		{
			this.name = name;
			ClientPackage = clientPackage;
		}

		// The package of the platform's client, which a share goes through.
		internal string ClientPackage { get; private set; }

		public override string ToString ()
		{
			return name;
		}
	}

	// What a share service hands back to its listener: the service it belongs to, by its descriptor.
	public class SocializeEntity : Java.Lang.Object {

		readonly string descriptor;

		internal SocializeEntity (string descriptor)
		{
			this.descriptor = descriptor;
		}

		public override string ToString ()
		{
			return descriptor;
		}
	}
}
