/*
 * Binds the Java class in.dormetra.cube.app.FragmentParam to a managed wrapper so .NET code can
 * create instances of it or wrap existing ones. The public constructor takes one of three paths:
 * keep a Java peer that already exists, create the Java type of a managed subclass, or call the
 * Java no-argument constructor through a cached method ID.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.App {

	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.app']/class[@name='FragmentParam']"
	[global::Android.Runtime.Register ("in/dormetra/cube/app/FragmentParam", DoNotGenerateAcw=true)]
	public class FragmentParam : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass stores the class reference in java_class_handle through the ref
				// argument on the first read, and later reads reuse it.
				return JNIEnv.FindClass ("in/dormetra/cube/app/FragmentParam", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FragmentParam); }
		}

		protected FragmentParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.app']/class[@name='FragmentParam']/constructor[@name='FragmentParam' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FragmentParam ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java type, so the instance is created from GetType()
			// rather than from class_ref.
			if (GetType () != typeof (FragmentParam)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
