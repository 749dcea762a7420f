// Stands in for the Weixin open SDK (Com.Tencent.MM.Sdk), which can't be had here: a plain stand-in with the members the app calls. The Weixin client is on the device when its package is; it pays nothing unless a test says so, and nothing reaches a network.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Com.Tencent.MM.Sdk.Modelbase;
using Com.Tencent.MM.Sdk.Modelpay;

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

		// Stand-in only, for the tests: the client answers the next pay requests as paid.
		internal static bool AnswerPaid { get; set; }

		// The extra of the client's intent that carries a pay answer's error code.
		const string PayErrCodeExtra = "wxapi_pay_errcode";

		// The Weixin client is on the device when its package is. It takes a pay request and, as the
		// client does once the user is done in it, answers later by starting the app's pay entry activity
		// (the one the app names "<package>.wxapi.WXPayEntryActivity") with an intent carrying the
		// answer: unpaid (-1) unless a test set AnswerPaid.
		sealed class WXAPI : Java.Lang.Object, IWXAPI {

			public bool RegisterApp (string appId)
			{
				return PackageManager.OtherPackages.Contains ("com.tencent.mm");
			}

			public bool SendReq (BaseReq req)
			{
				if (!(req is PayReq) || !PackageManager.OtherPackages.Contains ("com.tencent.mm"))
					return false;
				var answer = new Intent (Application.Context, PayEntryActivity ()).PutExtra (PayErrCodeExtra, AnswerPaid ? "0" : "-1");
				// A moment later, as the client's screen hands back: the app keeps its callbacks after SendReq returns.
				new Handler ().PostDelayed (() => Application.Context.StartActivity (answer), 300);
				return true;
			}

			public bool HandleIntent (Intent intent, IWXAPIEventHandler handler)
			{
				string errCode = intent == null ? null : intent.GetStringExtra (PayErrCodeExtra);
				if (errCode == null)
					return false;
				handler.OnResp (new PayResp { BaseRespErrCode = int.Parse (errCode) });
				return true;
			}

			static Type PayEntryActivity ()
			{
				return AppDomain.CurrentDomain.GetAssemblies ()
					.Where (assembly => assembly.GetReferencedAssemblies ().Any (name => name.Name == typeof (Activity).Assembly.GetName ().Name))
					.SelectMany (assembly => assembly.GetTypes ())
					.First (type => type.GetCustomAttributes (typeof (ActivityAttribute), false).Cast<ActivityAttribute> ()
						.Any (activity => activity.Name != null && activity.Name.EndsWith (".wxapi.WXPayEntryActivity")));
			}
		}

		// The answer to a pay request (type 5).
		sealed class PayResp : BaseResp {

			public override int Type {
				get { return 5; }
			}
		}
	}
}
