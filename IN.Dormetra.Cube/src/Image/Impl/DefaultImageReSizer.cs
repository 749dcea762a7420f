/*
 * Wraps a Java class so .NET code can create it, fetch the instance its static getInstance
 * returns, call a static four-int calculation, and ask it for a task's sample size and remote URL.
 * Each call looks up its JNI method ID once and keeps it in a static field. It then packs the
 * arguments into JValue slots and invokes the Java method on the object held in Handle. The n_
 * callbacks run the other way: Java reaches them through the handler named in each Register
 * attribute, and they forward to the virtual .NET methods so C# overrides answer Java callers.
 */
using System;
using Android;
using Android.Runtime;
using Java.Interop;

namespace IN.Dormetra.Cube.Image.Impl {
	[global::Android.Runtime.Register ("in/dormetra/cube/image/impl/DefaultImageReSizer", DoNotGenerateAcw=true)]
	public class DefaultImageReSizer : global::Java.Lang.Object, global::IN.Dormetra.Cube.Image.Iface.IImageReSizer {
		/// <summary>
		/// Cache for the Java class reference; FindClass fills it on first use and returns it
		/// afterwards, so the lookup by name happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/image/impl/DefaultImageReSizer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the type that binds this Java class; the instance
		/// methods compare GetType() against ThresholdType to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultImageReSizer); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object it already holds; transfer says whether this
		/// wrapper takes over the passed reference.
		/// </summary>
		protected DefaultImageReSizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultImageReSizer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor chain may already have bound a Java object to this wrapper,
			// and in that case nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java type registered for GetType() is created instead of this
			// class, so Java-side calls can reach the subclass overrides.
			if (GetType () != typeof (DefaultImageReSizer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split in two: SetHandle binds the new Java object and takes over its
			// local reference before FinishCreateInstance runs the constructor found through the
			// cached ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getInstance;
		public unsafe static global::IN.Dormetra.Cube.Image.Impl.DefaultImageReSizer Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image.impl']/class[@name='DefaultImageReSizer']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lin/dormetra/cube/image/impl/DefaultImageReSizer;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lin/dormetra/cube/image/impl/DefaultImageReSizer;");
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// takes care of releasing it.
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageReSizer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_calculateInSampleSize_IIII;
		[global::Android.Runtime.Register ("calculateInSampleSize", "(IIII)I", "")]
		public unsafe static int CalculateInSampleSize (int p0, int p1, int p2, int p3)
		{
			if (id_calculateInSampleSize_IIII == IntPtr.Zero)
				id_calculateInSampleSize_IIII = JNIEnv.GetStaticMethodID (class_ref, "calculateInSampleSize", "(IIII)I");
			// The four ints are passed in order in stack-allocated JValue slots, so no argument
			// array goes on the heap; the result is whatever the Java static method returns.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_calculateInSampleSize_IIII, __args);
			return __rm;
		}

		static Delegate cb_getInSampleSize_Lin_dormetra_cube_image_ImageTask_;
#pragma warning disable 0169
		static Delegate GetGetInSampleSize_Lin_dormetra_cube_image_ImageTask_Handler ()
		{
			// The delegate is built once and reused; JNINativeWrapper wraps the n_ method so Java
			// can call into it.
			if (cb_getInSampleSize_Lin_dormetra_cube_image_ImageTask_ == null)
				cb_getInSampleSize_Lin_dormetra_cube_image_ImageTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetInSampleSize_Lin_dormetra_cube_image_ImageTask_);
			return cb_getInSampleSize_Lin_dormetra_cube_image_ImageTask_;
		}

		static int n_GetInSampleSize_Lin_dormetra_cube_image_ImageTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both references belong to the Java caller, so the
			// wrappers must not release them.
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageReSizer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageReSizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.ImageTask p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetInSampleSize (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getInSampleSize_Lin_dormetra_cube_image_ImageTask_;
		[global::Android.Runtime.Register ("getInSampleSize", "(Lin/dormetra/cube/image/ImageTask;)I", "GetGetInSampleSize_Lin_dormetra_cube_image_ImageTask_Handler")]
		public virtual unsafe int GetInSampleSize (global::IN.Dormetra.Cube.Image.ImageTask p0)
		{
			if (id_getInSampleSize_Lin_dormetra_cube_image_ImageTask_ == IntPtr.Zero)
				id_getInSampleSize_Lin_dormetra_cube_image_ImageTask_ = JNIEnv.GetMethodID (class_ref, "getInSampleSize", "(Lin/dormetra/cube/image/ImageTask;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			int __rm;
			// An exact DefaultImageReSizer makes a virtual Java call. A C# subclass instead calls
			// the Java method nonvirtually on ThresholdClass, so a subclass override that calls
			// base reaches the Java code rather than dispatching back into itself without end.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallIntMethod  (Handle, id_getInSampleSize_Lin_dormetra_cube_image_ImageTask_, __args);
			else
				__rm = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID  (ThresholdClass, "getInSampleSize", "(Lin/dormetra/cube/image/ImageTask;)I"), __args);
			return __rm;
		}

		static Delegate cb_getRemoteUrl_Lin_dormetra_cube_image_ImageTask_;
#pragma warning disable 0169
		static Delegate GetGetRemoteUrl_Lin_dormetra_cube_image_ImageTask_Handler ()
		{
			if (cb_getRemoteUrl_Lin_dormetra_cube_image_ImageTask_ == null)
				cb_getRemoteUrl_Lin_dormetra_cube_image_ImageTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRemoteUrl_Lin_dormetra_cube_image_ImageTask_);
			return cb_getRemoteUrl_Lin_dormetra_cube_image_ImageTask_;
		}

		static IntPtr n_GetRemoteUrl_Lin_dormetra_cube_image_ImageTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.Impl.DefaultImageReSizer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Impl.DefaultImageReSizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.ImageTask p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString turns the .NET result into a new Java string reference, which is handed
			// back to Java.
			IntPtr __ret = JNIEnv.NewString (__this.GetRemoteUrl (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getRemoteUrl_Lin_dormetra_cube_image_ImageTask_;
		[global::Android.Runtime.Register ("getRemoteUrl", "(Lin/dormetra/cube/image/ImageTask;)Ljava/lang/String;", "GetGetRemoteUrl_Lin_dormetra_cube_image_ImageTask_Handler")]
		public virtual unsafe string GetRemoteUrl (global::IN.Dormetra.Cube.Image.ImageTask p0)
		{
			if (id_getRemoteUrl_Lin_dormetra_cube_image_ImageTask_ == IntPtr.Zero)
				id_getRemoteUrl_Lin_dormetra_cube_image_ImageTask_ = JNIEnv.GetMethodID (class_ref, "getRemoteUrl", "(Lin/dormetra/cube/image/ImageTask;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			string __rm;
			// Same dispatch split as GetInSampleSize; GetString converts the returned Java string
			// and releases its local reference.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRemoteUrl_Lin_dormetra_cube_image_ImageTask_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRemoteUrl", "(Lin/dormetra/cube/image/ImageTask;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}
}
