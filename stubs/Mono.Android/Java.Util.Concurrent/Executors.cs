// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Threading.Tasks;
using Android.Runtime;

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/Executors", DoNotGenerateAcw = true)]
	public class Executors : Java.Lang.Object {

		// A pool the program asks for by name: its work runs on the .NET thread pool.
		public static IExecutorService NewCachedThreadPool ()
		{
			return new ThreadPoolExecutor ();
		}

		sealed class ThreadPoolExecutor : Java.Lang.Object, IExecutorService {

			public void Execute (Java.Lang.IRunnable command)
			{
				if (command == null)
					throw new ArgumentNullException ("command");
				Task.Run (() => command.Run ());
			}
		}
	}
}
