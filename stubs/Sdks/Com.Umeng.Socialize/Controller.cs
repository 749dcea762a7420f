// Stands in for the Umeng social share SDK (Com.Umeng.Socialize), which can't be had here: a plain stand-in with the members the app calls. No share client is installed and nothing reaches a network.
using System;
using System.Collections.Generic;
using Android.App;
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

		sealed class SocialService : Java.Lang.Object, IUMSocialService {

			// Status a post completes with when the platform's client is not on the device.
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

			// No share client is installed, so every post fails at once: the listener hears the
			// start and then a completion whose status is not the success status 200.
			public void PostShare (Activity activity, SHARE_MEDIA media, SocializeListeners.ISnsPostListener listener)
			{
				if (listener == null)
					return;
				listener.OnStart ();
				listener.OnComplete (media, StatusClientNotInstalled, entity);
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
