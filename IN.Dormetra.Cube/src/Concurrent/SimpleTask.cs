/*
 * Calls the Java methods doInBackground and onFinish on the wrapped object. Each method looks up
 * its JNI method ID on first use and keeps it in a static field. If the runtime type is exactly
 * SimpleTask, it makes a normal virtual call. Otherwise, for a managed subclass, it makes a
 * non-virtual call through ThresholdClass, so the Java implementation of this class runs instead
 * of being dispatched back to the subclass override.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Concurrent {

	// Peer of the Java class in/dormetra/cube/concurrent/SimpleTask, the base of DiskCacheProvider.FileCacheTask, which overrides its two methods.
	[global::Android.Runtime.Register ("in/dormetra/cube/concurrent/SimpleTask", DoNotGenerateAcw=true)]
	public class SimpleTask : global::Java.Lang.Object {

		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument, so later reads of class_ref
		/// reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/concurrent/SimpleTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleTask); }
		}

		protected SimpleTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_doInBackground;
		// Overridden by DiskCacheProvider.FileCacheTask.
		[Register ("doInBackground", "()V", "")]
		public virtual unsafe void DoInBackground ()
		{
			if (id_doInBackground == IntPtr.Zero)
				id_doInBackground = JNIEnv.GetMethodID (class_ref, "doInBackground", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doInBackground);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "()V"));
		}

		static IntPtr id_onFinish_Z;
		[Register ("onFinish", "(Z)V", "")]
		public virtual unsafe void OnFinish (bool p0)
		{
			if (id_onFinish_Z == IntPtr.Zero)
				id_onFinish_Z = JNIEnv.GetMethodID (class_ref, "onFinish", "(Z)V");
			// A single stack slot holds the boolean argument passed to the Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFinish_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFinish", "(Z)V"), __args);
		}
	}
}
