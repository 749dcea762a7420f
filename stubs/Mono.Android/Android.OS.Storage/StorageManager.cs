// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.OS.Storage {

	// The code imports Android.OS.Storage without naming a type from it; StorageManager is the namespace's main type.
	[Register ("android/os/storage/StorageManager", DoNotGenerateAcw = true)]
	public class StorageManager : Java.Lang.Object {

		StorageManager ()
		{
		}
	}
}
