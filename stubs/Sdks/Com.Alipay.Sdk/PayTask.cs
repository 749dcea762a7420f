// Stands in for the Alipay SDK (Com.Alipay.Sdk), which can't be had here: a plain stand-in with the members the app calls. The Alipay client is not installed, no payment is ever made and nothing reaches a network.
using System;
using Android.App;

namespace Com.Alipay.Sdk.App {

	public class PayTask : Java.Lang.Object {

		// The answer to every payment: not paid, in the SDK's result shape, with a status other
		// than success (9000) or pending (8000).
		const string Unpaid = "resultStatus={4000};memo={Alipay client not installed; nothing was paid};result={}";

		public PayTask (Activity activity)
		{
		}

		// Whether an Alipay account is on the device; with no client there is none.
		public bool CheckAccountIfExist ()
		{
			return false;
		}

		// Pays the order described by orderInfo and answers how it went.
		public string Pay (string orderInfo)
		{
			return Unpaid;
		}
	}
}
