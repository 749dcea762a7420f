// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;
using Java.Util.Concurrent;

namespace Android.OS {

	// Runs DoInBackground on the executor it is given, then OnPostExecute with the result.
	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : Java.Lang.Object {

		protected AsyncTask ()
		{
		}

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object[] @params);

		protected virtual void OnPostExecute (Java.Lang.Object result)
		{
		}

		public AsyncTask ExecuteOnExecutor (IExecutor exec, params Java.Lang.Object[] @params)
		{
			exec.Execute (new Work (this, @params));
			return this;
		}

		sealed class Work : Java.Lang.Object, Java.Lang.IRunnable {

			readonly AsyncTask task;
			readonly Java.Lang.Object[] args;

			public Work (AsyncTask task, Java.Lang.Object[] args)
			{
				this.task = task;
				this.args = args;
			}

			public void Run ()
			{
				task.OnPostExecute (task.DoInBackground (args));
			}
		}
	}
}
