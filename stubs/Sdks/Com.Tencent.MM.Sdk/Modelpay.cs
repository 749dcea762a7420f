// Stands in for the Weixin open SDK (Com.Tencent.MM.Sdk), which can't be had here: a plain stand-in with the members the app calls. The Weixin client is on the device when its package is; it pays nothing unless a test says so, and nothing reaches a network.
using System;
using Com.Tencent.MM.Sdk.Modelbase;

namespace Com.Tencent.MM.Sdk.Modelpay {

	// A payment for the Weixin client to make, as the app's server prepared it.
	public class PayReq : BaseReq {

		public string AppId { get; set; }

		public string PartnerId { get; set; }

		public string PrepayId { get; set; }

		public string NonceStr { get; set; }

		public string TimeStamp { get; set; }

		public string PackageValue { get; set; }

		public string Sign { get; set; }
	}
}
