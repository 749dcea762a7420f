// Stands in for the Umeng social share SDK (Com.Umeng.Socialize), which can't be had here: a plain stand-in with the members the app calls. A share goes to the platform's client on the device; nothing reaches a network.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Controller.Listener;
using Com.Umeng.Socialize.Media;

namespace Com.Umeng.Socialize.Controller {

	// Hands out one share service per descriptor, the same one on every call.
	public static class UMServiceFactory {

		static readonly Dictionary<string, IUMSocialService> services = new Dictionary<string, IUMSocialService> ();

		public static IUMSocialService GetUMSocialService (string descriptor)
		{
			lock (services) {
				IUMSocialService service;
				if (!services.TryGetValue (descriptor ?? "", out service)) {
					service = new SocialService (descriptor);
					services [descriptor ?? ""] = service;
				}
				return service;
			}
		}

		// Stand-in only: each share posted, with the platform it went to, oldest first (lock it while reading).
		public static readonly List<KeyValuePair<SHARE_MEDIA, BaseShareContent>> Posted = new List<KeyValuePair<SHARE_MEDIA, BaseShareContent>> ();

		sealed class SocialService : Java.Lang.Object, IUMSocialService {

			// Status a post completes with when it went through, and when the platform's client is not on the device.
			const int StatusShared = 200;
			const int StatusClientNotInstalled = -1;

			readonly SocializeEntity entity;
			BaseShareContent content;

			public SocialService (string descriptor)
			{
				entity = new SocializeEntity (descriptor);
			}

			public void SetShareMedia (BaseShareContent content)
			{
				this.content = content;
			}

			// The platform's client on the device takes the content set last, and the share is kept; the listener
			// hears the start and then a completion with status 200, or at once a failure when there is no client.
			public void PostShare (Activity activity, SHARE_MEDIA media, SocializeListeners.ISnsPostListener listener)
			{
				bool installed = PackageManager.OtherPackages.Contains (media.ClientPackage);
				if (installed)
					lock (Posted)
						Posted.Add (new KeyValuePair<SHARE_MEDIA, BaseShareContent> (media, content));
				if (listener == null)
					return;
				listener.OnStart ();
				listener.OnComplete (media, installed ? StatusShared : StatusClientNotInstalled, entity);
			}
		}
	}

	public interface IUMSocialService : IJavaObject {

		// The content the next PostShare sends; a later call replaces it.
		void SetShareMedia (BaseShareContent content);

		void PostShare (Activity activity, SHARE_MEDIA media, SocializeListeners.ISnsPostListener listener);
	}
}

namespace Com.Umeng.Socialize.Controller.Listener {

	public static class SocializeListeners {

		public interface ISnsPostListener : IJavaObject {

			void OnStart ();

			// status is 200 when the share went through.
			void OnComplete (SHARE_MEDIA media, int status, SocializeEntity entity);
		}
	}
}
