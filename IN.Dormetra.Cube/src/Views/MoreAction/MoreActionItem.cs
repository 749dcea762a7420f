using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Views.MoreAction {

	// Peer of the Java class in/dormetra/cube/views/moreAction/MoreActionItem; the glue only passes it along, so only the wrapping constructor is bound.
	[global::Android.Runtime.Register ("in/dormetra/cube/views/moreAction/MoreActionItem", DoNotGenerateAcw=true)]
	public class MoreActionItem : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/moreAction/MoreActionItem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MoreActionItem); }
		}

		protected MoreActionItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
