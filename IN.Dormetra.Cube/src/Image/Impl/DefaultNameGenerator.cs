/*
 * Wraps a Java name generator so .NET code can create one, fetch the instance getInstance returns,
 * and ask for the identity URL string of an image load request. Calls go to Java through cached
 * method IDs. The n_ callback lets Java reach the virtual GenerateIdentityUrlFor, so a C# override
 * answers Java callers too.
 */
using System;
using Android;
using Android.Runtime;
using Java.Interop;

namespace IN.Dormetra.Cube.Image.Impl {
	[global::Android.Runtime.Register ("in/dormetra/cube/image/impl/DefaultNameGenerator", DoNotGenerateAcw=true)]
	public class DefaultNameGenerator : global::Java.Lang.Object, global::IN.Dormetra.Cube.Image.Iface.INameGenerator {
		/// <summary>
		/// Class reference cached after the first FindClass and reused by every later call.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/image/impl/DefaultNameGenerator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultNameGenerator); }
		}

		protected DefaultNameGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultNameGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor chain may already have bound a Java object; in that case
			// nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass gets the Java type registered for its own type rather than this class.
			if (GetType () != typeof (DefaultNameGenerator)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle is set, taking over the local reference, before FinishCreateInstance runs
			// the Java constructor found through the cached ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getInstance;
		public unsafe static global::IN.Dormetra.Cube.Image.Impl.DefaultNameGenerator Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image.impl']/class[@name='DefaultNameGenerator']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lin/dormetra/cube/image/impl/DefaultNameGenerator;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lin/dormetra/cube/image/impl/DefaultNameGenerator;");
				// Ownership of the returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultNameGenerator> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_generateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_;
#pragma warning disable 0169
		static Delegate GetGenerateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_Handler ()
		{
			// The delegate is made once and kept; Java reaches it through the handler named in the
			// Register attribute below.
			if (cb_generateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_ == null)
				cb_generateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_);
			return cb_generateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_;
		}

		static IntPtr n_GenerateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultNameGenerator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultNameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves both references with the Java caller.
			global::IN.Dormetra.Cube.Image.ImageLoadRequest p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageLoadRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The .NET string goes back to Java as a new Java string reference.
			IntPtr __ret = JNIEnv.NewString (__this.GenerateIdentityUrlFor (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_generateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_;
		[global::Android.Runtime.Register ("generateIdentityUrlFor", "(Lin/dormetra/cube/image/ImageLoadRequest;)Ljava/lang/String;", "GetGenerateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_Handler")]
		public virtual unsafe string GenerateIdentityUrlFor (global::IN.Dormetra.Cube.Image.ImageLoadRequest p0)
		{
			if (id_generateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_ == IntPtr.Zero)
				id_generateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_ = JNIEnv.GetMethodID (class_ref, "generateIdentityUrlFor", "(Lin/dormetra/cube/image/ImageLoadRequest;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			string __rm;
			// For the exact type this is a virtual call. For a C# subclass it is a nonvirtual call
			// on ThresholdClass, so an override calling base gets the Java result instead of
			// recursing. GetString then converts the Java string and releases its local reference.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_generateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateIdentityUrlFor", "(Lin/dormetra/cube/image/ImageLoadRequest;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}
}
