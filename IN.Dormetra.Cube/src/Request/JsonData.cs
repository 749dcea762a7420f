using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Request {

	// Peer of the Java class in/dormetra/cube/request/JsonData; the glue only passes it along, so only the wrapping constructor is bound.
	[global::Android.Runtime.Register ("in/dormetra/cube/request/JsonData", DoNotGenerateAcw=true)]
	public class JsonData : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/request/JsonData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JsonData); }
		}

		protected JsonData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
