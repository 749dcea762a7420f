// Stands in for the Alipay SDK (Com.Alipay.Sdk), which can't be had here: a plain stand-in with the members the app calls. The Alipay wallet is on the device when its package is; it pays nothing unless a test says so, and nothing reaches a network.
using System;
using Android.App;
using Android.Content.PM;

namespace Com.Alipay.Sdk.App {

	public class PayTask : Java.Lang.Object {

		// The answer to a payment: not paid, in the SDK's result shape, with a status other than
		// success (9000) or pending (8000); paid (9000) only when a test's own call set AnswerPaid.
		const string Unpaid = "resultStatus={4000};memo={the wallet stand-in pays nothing};result={}";
		const string Paid = "resultStatus={9000};memo={};result={}";

		// Stand-in only, for the tests: the next payments are answered as paid.
		internal static bool AnswerPaid { get; set; }

		public PayTask (Activity activity)
		{
		}

		// Whether an Alipay account is on the device: the wallet holds one when it is installed.
		public bool CheckAccountIfExist ()
		{
			return PackageManager.OtherPackages.Contains ("com.eg.android.AlipayGphone");
		}

		// Pays the order described by orderInfo and answers how it went.
		public string Pay (string orderInfo)
		{
			return AnswerPaid ? Paid : Unpaid;
		}
	}
}
