using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Image {

	// Peer of the Java class in/dormetra/cube/image/ImageDiskCacheProvider; the glue only passes it along, so only the wrapping constructor is bound.
	[global::Android.Runtime.Register ("in/dormetra/cube/image/ImageDiskCacheProvider", DoNotGenerateAcw=true)]
	public class ImageDiskCacheProvider : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/image/ImageDiskCacheProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageDiskCacheProvider); }
		}

		protected ImageDiskCacheProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
