// Stands in for the Weixin open SDK (Com.Tencent.MM.Sdk), which can't be had here: a plain stand-in with the members the app calls. The Weixin client is not installed and nothing reaches a network.
using System;
using Android.Content;
using Android.Runtime;
using Com.Tencent.MM.Sdk.Modelbase;

namespace Com.Tencent.MM.Sdk.Openapi {

	// Receives what the Weixin client sends or answers, when HandleIntent finds it in an intent.
	public interface IWXAPIEventHandler : IJavaObject {

		void OnReq (BaseReq req);

		void OnResp (BaseResp resp);
	}

	// The app's line to the Weixin client.
	public interface IWXAPI : IJavaObject {

		// Registers the app with the client; false when that can't be done.
		bool RegisterApp (string appId);

		// Hands a request to the client; false when it was not handed on.
		bool SendReq (BaseReq req);

		// Hands a request or answer the intent carries from the client to the handler; false when
		// the intent carries none.
		bool HandleIntent (Intent intent, IWXAPIEventHandler handler);
	}

	public static class WXAPIFactory {

		public static IWXAPI CreateWXAPI (Context context, string appId)
		{
			return new WXAPI ();
		}

		// The Weixin client is not installed: the app can't register with it, no request reaches
		// it, and no intent ever comes from it.
		sealed class WXAPI : Java.Lang.Object, IWXAPI {

			public bool RegisterApp (string appId)
			{
				return false;
			}

			public bool SendReq (BaseReq req)
			{
				return false;
			}

			public bool HandleIntent (Intent intent, IWXAPIEventHandler handler)
			{
				return false;
			}
		}
	}
}
