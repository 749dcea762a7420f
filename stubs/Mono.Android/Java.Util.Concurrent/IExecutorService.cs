// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/ExecutorService", "", "")]
	public interface IExecutorService : IExecutor {
	}
}
