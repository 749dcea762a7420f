// Stands in for the Umeng social share SDK (Com.Umeng.Socialize), which can't be had here: a plain stand-in with the members the app calls. A share goes to the platform's client on the device; nothing reaches a network.
using System;
using Android.Content;

namespace Com.Umeng.Socialize.Media {

	// An image to share, named by its address; the image is never fetched.
	public class UMImage : Java.Lang.Object {

		readonly string url;

		public UMImage (Context context, string url)
		{
			this.url = url;
		}

		public override string ToString ()
		{
			return url;
		}
	}

	// The content of one share; each platform has its own subclass.
	public abstract class BaseShareContent : Java.Lang.Object {

		public string Title { get; set; }

		public string TargetUrl { get; set; }

		public string ShareContent { get; set; }

		public UMImage ShareImage { get; set; }
	}

	public class QZoneShareContent : BaseShareContent {
	}

	public class QQShareContent : BaseShareContent {
	}

	public class SinaShareContent : BaseShareContent {
	}
}

namespace Com.Umeng.Socialize.Weixin.Media {

	using Com.Umeng.Socialize.Media;

	// Content for a share to a Weixin chat.
	public class WeiXinShareContent : BaseShareContent {
	}

	// Content for a share to the Weixin circle of friends.
	public class CircleShareContent : BaseShareContent {
	}
}
