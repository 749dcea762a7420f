using System;
using Android.OS;

namespace Prilara.Droid.Services
{
    public class MAsyncTask : AsyncTask
    {
        Runnable runnable;

        public MAsyncTask(Runnable r)
        {
            this.runnable = r;
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            // Gives this worker thread a Looper before the runnable runs. Loop() then handles the
            // messages already due and returns once the looper quits, so null is returned only after that.
            Android.OS.Looper.Prepare();

            runnable.Run();

            Android.OS.Looper.MyLooper().QuitSafely();

            Android.OS.Looper.Loop();

            return null;
        }
    }
}
