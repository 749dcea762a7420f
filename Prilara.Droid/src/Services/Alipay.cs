/*
 * Runs Alipay SDK calls on worker threads and reports the results back through Android handlers.
 * SendPayRequest and HasAlipayClient each start a Java thread. The thread's runnable calls a
 * PayTask bound to the current top activity, then posts a Message tagged with a flag constant to a
 * handler created on the caller's thread. That handler turns the message into callbacks and, for
 * payments, a toast. Each Handler is built on the current thread's looper, so both methods must be
 * called from a thread that has one, such as the UI thread.
 */
using Prilara.Core.Services;
using System;
using Android.Runtime;
using Com.Alipay.Sdk.App;
using Android.App;
using Java.Util.Concurrent;
using Java.Lang;
using Android.OS;
using Android.Text;
using Android.Widget;
namespace Prilara.Droid.Services
{
    public class Alipay : IAlipay
    {
        /// <summary>
        /// These Message.What tags tell each handler which kind of result arrived.
        /// </summary>
        private const int SDK_PAY_FLAG = 1;
        private const int SDK_CHECK_FLAG = 2;

        public void SendPayRequest(string orderInfo, Action SuccessCallback, Action FailCallBack)
        {
            // The handler is created here, on the calling thread. HandleMessage therefore runs on
            // this thread, while the blocking SDK call stays on the worker thread.
            PayHandler mHandler = new PayHandler(SuccessCallback, FailCallBack);
            PayRunnable payRunnable = new PayRunnable(mHandler, orderInfo);
            Thread payThread = new Thread(payRunnable);
            payThread.Start();
        }

        class PayHandler : Handler
        {
            Action SuccessCallBack;
            Action FailCallBack;

            public PayHandler(Action s, Action f)
            {
                this.SuccessCallBack = s;
                this.FailCallBack = f;
            }

            /// <summary>
            /// Reads the SDK result string through PayResult and branches on its status. 9000 runs
            /// the success callback and shows a success toast. 8000 shows a
            /// confirmation-in-progress toast and runs neither callback. Every other status runs
            /// the fail callback and shows a toast whose text depends on whether the status is
            /// 6001, 6002, 4000 or something else.
            /// </summary>
            public override void HandleMessage(Android.OS.Message msg)
            {
                switch (msg.What)
                {
                    case SDK_PAY_FLAG:
                        {
                            PayResult payResult = new PayResult((string)msg.Obj);
                            string resultInfo = payResult.getResult();
                            string resultStatus = payResult.getResultStatus();
                            if (TextUtils.Equals(resultStatus, "9000"))
                            {
                                if (this.SuccessCallBack != null)
                                    this.SuccessCallBack();
                                Toast.MakeText(Prilara.Droid.Helper.Helper.CurrentTopActivity, "支付成功", ToastLength.Short).Show();
                            }
                            else if (TextUtils.Equals(resultStatus, "8000"))
                            {
                                Toast.MakeText(Prilara.Droid.Helper.Helper.CurrentTopActivity, "支付结果确认中", ToastLength.Short).Show();
                            }
                            else
                            {
                                if (this.FailCallBack != null)
                                    this.FailCallBack();

                                string msg1 = "支付失败";

                                if (TextUtils.Equals(resultStatus, "6001"))
                                {
                                    msg1 = "支付取消";
                                }
                                else if (TextUtils.Equals(resultStatus, "6002"))
                                {
                                    msg1 = "网络连接出错";
                                }
                                else if (TextUtils.Equals(resultStatus, "4000"))
                                {
                                    msg1 = "订单支付失败";
                                }

                                Toast.MakeText(Prilara.Droid.Helper.Helper.CurrentTopActivity, msg1, ToastLength.Short).Show();
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        public void HasAlipayClient(Action<bool> CheckCallBack)
        {
            CheckHandler mHandler = new CheckHandler(CheckCallBack);
            CheckRunnable checkRunnable = new CheckRunnable(mHandler);
            Thread checkThread = new Thread(checkRunnable);
            checkThread.Start();
        }

        class CheckHandler : Handler
        {
            Action<bool> checkCallBack;

            public CheckHandler(Action<bool> cb)
            {
                this.checkCallBack = cb;
            }
            /// <summary>
            /// A check message reports true only when the SDK found an account and the client
            /// package is installed. Any other message tag reports false.
            /// </summary>
            public override void HandleMessage(global::Android.OS.Message msg)
            {
                switch (msg.What)
                {
                    case SDK_CHECK_FLAG:
                        {
                            if (this.checkCallBack != null)
                                this.checkCallBack((bool)msg.Obj && this.isAvilible(Prilara.Droid.Helper.Helper.CurrentTopActivity, "com.eg.android.alipaygphone"));

                            break;
                        }
                    default:
                        if (checkCallBack != null)
                            checkCallBack(false);
                        break;
                }
            }

            //判断手机里有没有安装支付宝快捷版客户端
            private bool isAvilible(Android.Content.Context context, string packageName)
            {
                // Scans every installed package and lowercases each name before comparing, so the
                // packageName argument must already be lower case to match.
                Android.Content.PM.PackageManager packageManager = context.PackageManager;

                System.Collections.Generic.IList<Android.Content.PM.PackageInfo> pinfo = packageManager.GetInstalledPackages(Android.Content.PM.PackageInfoFlags.UninstalledPackages);
                for (int i = 0; i < pinfo.Count; i++)
                {
                    if (pinfo[i].PackageName.ToLower() == packageName)
                    {
                        return true;
                    }
                }
                return false;
            }
        }


        class CheckRunnable : Java.Lang.Object, IRunnable
        {
            Handler mHandler;

            public CheckRunnable(Handler h)
            {
                mHandler = h;
            }
            /// <summary>
            /// Runs on the worker thread. The boxed result of CheckAccountIfExist travels in
            /// Message.Obj and is unboxed by CheckHandler.
            /// </summary>
            public void Run()
            {
                PayTask payTask = new PayTask(Prilara.Droid.Helper.Helper.CurrentTopActivity);
                bool isExist = payTask.CheckAccountIfExist();
                Message msg = new Message();
                msg.What = SDK_CHECK_FLAG;
                msg.Obj = isExist;
                mHandler.SendMessage(msg);
            }

        }

        class PayRunnable : Java.Lang.Object, IRunnable
        {
            private string payInfo;
            Handler mHandler;

            public PayRunnable(Handler h, string payinfo)
            {
                mHandler = h;
                payInfo = payinfo;
            }
            //调用支付宝
            public void Run()
            {
                // Pay blocks this worker thread until the SDK returns its result string, which is
                // then posted to PayHandler under SDK_PAY_FLAG.
                PayTask alipay = new PayTask(Prilara.Droid.Helper.Helper.CurrentTopActivity);
                string result = alipay.Pay(payInfo);

                Android.OS.Message msg = new Android.OS.Message();
                msg.What = SDK_PAY_FLAG;
                msg.Obj = result;
                mHandler.SendMessage(msg);
            }
        }
    }
}
