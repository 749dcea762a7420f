// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/Executors", DoNotGenerateAcw = true)]
	public class Executors : Java.Lang.Object {

		// A cached pool makes a thread for a task when none is free: each task runs on a thread of its own, as the
		// program's tasks sleep and loop there (its timers) and would starve the .NET thread pool.
		public static IExecutorService NewCachedThreadPool ()
		{
			return new ThreadPoolExecutor ();
		}

		sealed class ThreadPoolExecutor : Java.Lang.Object, IExecutorService {

			public void Execute (Java.Lang.IRunnable command)
			{
				if (command == null)
					throw new ArgumentNullException ("command");
				new System.Threading.Thread (() => command.Run ()) { IsBackground = true }.Start ();
			}
		}
	}
}
