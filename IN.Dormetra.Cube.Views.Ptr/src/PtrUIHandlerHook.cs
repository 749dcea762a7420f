using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Views.Ptr {

	// Peer of the Java class in/dormetra/cube/views/ptr/PtrUIHandlerHook; the glue only passes it along, so only the wrapping constructor is bound.
	[global::Android.Runtime.Register ("in/dormetra/cube/views/ptr/PtrUIHandlerHook", DoNotGenerateAcw=true)]
	public class PtrUIHandlerHook : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/ptr/PtrUIHandlerHook", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PtrUIHandlerHook); }
		}

		protected PtrUIHandlerHook (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
