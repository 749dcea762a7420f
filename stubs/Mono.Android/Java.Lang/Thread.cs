// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Java.Lang {

	// The stand-in starts no threads of its own: a started thread runs its runnable at once, on the caller's thread.
	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Java.Lang.Object, IRunnable {

		readonly IRunnable target;

		public Thread (IRunnable runnable)
		{
			target = runnable;
		}

		public virtual void Run ()
		{
			if (target != null)
				target.Run ();
		}

		public virtual void Start ()
		{
			Run ();
		}

		public static void Sleep (long millis)
		{
			System.Threading.Thread.Sleep (TimeSpan.FromMilliseconds (millis));
		}
	}
}
