// Stands in for the Weixin open SDK (Com.Tencent.MM.Sdk), which can't be had here: a plain stand-in with the members the app calls. The Weixin client is on the device when its package is; it pays nothing unless a test says so, and nothing reaches a network.
using System;

namespace Com.Tencent.MM.Sdk.Modelbase {

	// A request the app sends to the Weixin client.
	public abstract class BaseReq : Java.Lang.Object {
	}

	// The Weixin client's answer to a request, handed back through IWXAPIEventHandler.OnResp.
	public abstract class BaseResp : Java.Lang.Object {

		// Which kind of request this answers.
		public abstract int Type { get; }

		// 0 when the request succeeded.
		public int BaseRespErrCode { get; set; }
	}
}
