/*
 * Implements the shared device service with Android APIs. It supplies identity and version
 * strings, reports screen size through the app's helper, and starts call and messaging intents
 * from the current top activity. StartTimer hands each callback to a task on a single cached
 * thread pool shared by all instances.
 */
using System;
using Prilara.Core.Services;
using Android.Provider;
using Android.OS;
using Android.Net;
using Prilara.Droid.Helper;
using Android.Content;
using System.Timers;
using Cirrious.CrossCore;
using Android.App;
using Java.Util.Concurrent;
using Android.Util;
using Android.Telephony;
using Org.Android.Agoo.Client;
namespace Prilara.Droid.Services
{
    public class Device : IDevice
    {
        /// <summary>
        /// These are static across instances: count is the number of timers ever started, and pool
        /// is created on first use and reused afterwards.
        /// </summary>
        static int count;
        static IExecutorService pool;

        public void OpenUri(string uri)
        {
            Intent intent = new Intent();
            // ACTION_CALL places the call directly, without a confirmation screen, which needs the
            // call-phone permission.
            intent.SetAction(Intent.ActionCall);
            intent.SetData(Android.Net.Uri.Parse(uri));
            Prilara.Droid.Helper.Helper.CurrentTopActivity.StartActivity(intent);
        }

        public string AppVersion
        {
            get
            {
                // Returns the VersionName of this app's own package.
                return global::Android.App.Application.Context.PackageManager.GetPackageInfo(global::Android.App.Application.Context.PackageName, Android.Content.PM.PackageInfoFlags.Activities).VersionName;
            }
        }

        public string DeviceId
        {
            // Returns the secure Android ID setting for this device.
            get { return Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Settings.Secure.AndroidId); }
        }

        public string DeviceInfo
        {
            get
            {
                return "Fingerprint:" + Build.Fingerprint +
                            ",Brand:" + Build.Brand +
                            ",Display:" + Build.Display +
                            ",Sdk:" + Build.VERSION.Sdk +
                            ",Release:" + Build.VERSION.Release;
            }
        }

        public string SystemVersion
        {
            get { return Build.VERSION.Release; }
        }

        public string DeviceToken
        {
            get
            {
                // Gets the registration id that BaseRegistrar keeps for the application context.
                string registrationId = BaseRegistrar.GetRegistrationId(global::Android.App.Application.Context);
                return registrationId;
            }
        }

        public void StartTimer(TimeSpan interval, Func<bool> callBack)
        {

            // The interval is passed in milliseconds, together with the callback, to a Runnable
            // wrapped in MAsyncTask, which runs on the shared pool. count only grows and is logged
            // after each start.
            if (pool == null)
                pool = Executors.NewCachedThreadPool();
            count++;
            Runnable runnable = new Runnable(interval.TotalMilliseconds, callBack);
            MAsyncTask task = new MAsyncTask(runnable);
            task.ExecuteOnExecutor(pool);
            Log.Info("PrilaraBgTask", "TotalTaskCount is " + count);
        }

        public void SendSMS(string body)
        {
            // 发送短信
            Intent it = new Intent(Intent.ActionView);
            // The sms_body extra and the MMS-SMS type ask the messaging app to open a draft that
            // already contains the text.
            it.PutExtra("sms_body", body);
            it.SetType("vnd.android-dir/mms-sms");
            Prilara.Droid.Helper.Helper.CurrentTopActivity.StartActivity(it);

        }

        public int ScreenWidth
        {
            // Width and height come from the helper called with false, cast to int.
            get { return (int)Prilara.Droid.Helper.Helper.DisplayWidth(false); }
        }

        public int ScreenHeight
        {
            get { return (int)Prilara.Droid.Helper.Helper.DisplayHeight(false); }
        }

        public string DeviceName
        {
            get { return "Android"; }
        }



    }
}
