// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {

	// No JVM exists: a handle never names a Java list, so lists read back as null and go out as IntPtr.Zero.
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object {

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return null;
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			return IntPtr.Zero;
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList {

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return null;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return IntPtr.Zero;
		}
	}
}
