/*
 * Java runnable that repeats a callback at a fixed interval. Each pass sleeps Interval
 * milliseconds and then runs the callback, and the loop goes on while the callback returns true.
 */
using System;
using System.Threading;
using Android.OS;
using Prilara.Core.Services;

namespace Prilara.Droid.Services
{
    public class Runnable : Java.Lang.Object, Java.Lang.IRunnable
    {
        Func<bool> callBack;
        bool IsRunnable;
        double Interval = 1000;

        public Runnable(double interval, Func<bool> callback)
        {
            this.Interval = interval;
            this.callBack = callback;
        }

        public void Run()
        {
            try
            {
                do
                {
                    // The sleep comes first, so even a single call waits one interval. An
                    // interruption ends the loop, and only its stack trace is printed.
                    Java.Lang.Thread.Sleep((long)(this.Interval));
                    IsRunnable = this.callBack();
                } while (IsRunnable);
            }
            catch (Java.Lang.InterruptedException e)
            {
                e.PrintStackTrace();
            }
        }
    }
}
