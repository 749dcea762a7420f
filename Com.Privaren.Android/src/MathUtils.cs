/*
 * Exposes a Java math helper class to managed code through JNI. Each static wrapper looks up its
 * Java method ID on first use, packs its arguments into a JValue array, and calls the Java static
 * method, returning its float result or nothing. The Java class reference is resolved through
 * class_ref and shared by every call. Rotate is the one instance method: it needs a constructed
 * object, and it is registered with a callback handler so Java can call back into a managed
 * override.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	/// <summary>
	/// <para>MathUtils contains commonly used math functions.</para>
	/// </summary>
	/// <java-name>
	/// com/privaren/android/MathUtils
	/// </java-name>
	[global::Android.Runtime.Register ("com/privaren/android/MathUtils", DoNotGenerateAcw=true)]
	public class MathUtils : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class handle, filled by FindClass through the ref argument so that
		/// the lookup by name is not repeated on each access.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every static call below goes through this property, so each
		/// of them depends on the Java class being loadable by this name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/privaren/android/MathUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses the Java class and managed type below to tell whether an instance is
		/// exactly MathUtils or a managed subclass; Rotate relies on this check.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MathUtils); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// JNI reference it is given.
		/// </summary>
		protected MathUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, cached after the first construction of an exact MathUtils.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MathUtils () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means the Java peer exists, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass type, so
				// the Java peer matches the derived managed type rather than the base Java class.
				if (GetType () != typeof (MathUtils)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<global::Android.Runtime.JValue> ()),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<global::Android.Runtime.JValue> ());
					return;
				}

				// Resolved lazily; a repeated lookup under concurrent first use only fetches the
				// same ID again.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<global::Android.Runtime.JValue> ()),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<global::Android.Runtime.JValue> ());
			} finally {
			}
		}

		/// <summary>
		/// Each Java overload has its own cached ID field, because the ID depends on the full JNI
		/// signature, not just the method name.
		/// </summary>
		static IntPtr id_angle_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		[global::Android.Runtime.Register ("angle", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F", "")]
		public static unsafe float Angle (global::Android.Graphics.PointF p0, global::Android.Graphics.PointF p1)
		{
			if (id_angle_Landroid_graphics_PointF_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_angle_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "angle", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F");
			try {
				// The order of the JValue entries must match the parameter order in the JNI
				// signature "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F".
				var __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Calls the static Java method on the class itself, so no instance or Handle is
				// involved.
				float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_angle_Landroid_graphics_PointF_Landroid_graphics_PointF_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Four-float overload of angle; the values go to Java in the order p0, p1, p2, p3 with no
		/// checks or conversion here.
		/// </summary>
		static IntPtr id_angle_FFFF;
		[global::Android.Runtime.Register ("angle", "(FFFF)F", "")]
		public static unsafe float Angle (float p0, float p1, float p2, float p3)
		{
			if (id_angle_FFFF == IntPtr.Zero)
				id_angle_FFFF = JNIEnv.GetStaticMethodID (class_ref, "angle", "(FFFF)F");
			try {
				var __args = new JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				return JNIEnv.CallStaticFloatMethod  (class_ref, id_angle_FFFF, __args);
			} finally {
			}
		}

		static IntPtr id_distance_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		[global::Android.Runtime.Register ("distance", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F", "")]
		public static unsafe float Distance (global::Android.Graphics.PointF p0, global::Android.Graphics.PointF p1)
		{
			if (id_distance_Landroid_graphics_PointF_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_distance_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "distance", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F");
			try {
				var __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_distance_Landroid_graphics_PointF_Landroid_graphics_PointF_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Single-argument overload that passes the MotionEvent to Java and returns whatever float
		/// Java computes from it.
		/// </summary>
		static IntPtr id_distance_Landroid_view_MotionEvent_;
		[global::Android.Runtime.Register ("distance", "(Landroid/view/MotionEvent;)F", "")]
		public static unsafe float Distance (global::Android.Views.MotionEvent p0)
		{
			if (id_distance_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_distance_Landroid_view_MotionEvent_ = JNIEnv.GetStaticMethodID (class_ref, "distance", "(Landroid/view/MotionEvent;)F");
			try {
				var __args = new JValue [1];
				__args [0] = new JValue (p0);
				float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_distance_Landroid_view_MotionEvent_, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_distance_FFFF;
		[global::Android.Runtime.Register ("distance", "(FFFF)F", "")]
		public static unsafe float Distance (float p0, float p1, float p2, float p3)
		{
			if (id_distance_FFFF == IntPtr.Zero)
				id_distance_FFFF = JNIEnv.GetStaticMethodID (class_ref, "distance", "(FFFF)F");
			try {
				var __args = new JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				return JNIEnv.CallStaticFloatMethod  (class_ref, id_distance_FFFF, __args);
			} finally {
			}
		}

		/// <summary>
		/// Returns nothing; the MotionEvent and the PointF are handed to Java as object references.
		/// </summary>
		static IntPtr id_midpoint_Landroid_view_MotionEvent_Landroid_graphics_PointF_;
		[global::Android.Runtime.Register ("midpoint", "(Landroid/view/MotionEvent;Landroid/graphics/PointF;)V", "")]
		public static unsafe void Midpoint (global::Android.Views.MotionEvent p0, global::Android.Graphics.PointF p1)
		{
			if (id_midpoint_Landroid_view_MotionEvent_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_midpoint_Landroid_view_MotionEvent_Landroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "midpoint", "(Landroid/view/MotionEvent;Landroid/graphics/PointF;)V");
			try {
				var __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_midpoint_Landroid_view_MotionEvent_Landroid_graphics_PointF_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Five-argument midpoint overload; the PointF goes last, matching the trailing object
		/// parameter in the signature.
		/// </summary>
		static IntPtr id_midpoint_FFFFLandroid_graphics_PointF_;
		[global::Android.Runtime.Register ("midpoint", "(FFFFLandroid/graphics/PointF;)V", "")]
		public static unsafe void Midpoint (float p0, float p1, float p2, float p3, global::Android.Graphics.PointF p4)
		{
			if (id_midpoint_FFFFLandroid_graphics_PointF_ == IntPtr.Zero)
				id_midpoint_FFFFLandroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "midpoint", "(FFFFLandroid/graphics/PointF;)V");
			try {
				var __args = new JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_midpoint_FFFFLandroid_graphics_PointF_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that lets Java call the managed n_Rotate, created once and reused.
		/// </summary>
		static Delegate cb_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Rotate, so the runtime calls this when it binds the
		/// Java rotate method to managed code.
		/// </summary>
		static Delegate GetRotate_Landroid_graphics_PointF_Landroid_graphics_PointF_FHandler ()
		{
			if (cb_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F == null)
				cb_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, float>) n_Rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F);
			return cb_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F;
		}

		/// <summary>
		/// Entry point for calls coming from Java: turns the JNI handles back into managed objects
		/// and dispatches to the virtual Rotate, reaching any managed override.
		/// </summary>
		static void n_Rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2)
		{
			// DoNotTransfer leaves the JNI references owned by the caller, so the managed wrappers
			// fetched here do not release them.
			global::Com.Privaren.Android.MathUtils __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MathUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Rotate (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for rotate; GetMethodID is used here because, unlike the wrappers
		/// above, rotate is called on an object.
		/// </summary>
		static IntPtr id_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F;
		[global::Android.Runtime.Register ("rotate", "(Landroid/graphics/PointF;Landroid/graphics/PointF;F)V", "GetRotate_Landroid_graphics_PointF_Landroid_graphics_PointF_FHandler")]
		public virtual unsafe void Rotate (global::Android.Graphics.PointF p0, global::Android.Graphics.PointF p1, float p2)
		{
			if (id_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F == IntPtr.Zero)
				id_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F = JNIEnv.GetMethodID (class_ref, "rotate", "(Landroid/graphics/PointF;Landroid/graphics/PointF;F)V");
			try {
				var __args = new JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For an exact MathUtils, a normal virtual call is enough. For a subclass, calling
				// the Java implementation non-virtually keeps a managed override that calls
				// base.Rotate from being sent back through Java dispatch to itself and looping.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotate", "(Landroid/graphics/PointF;Landroid/graphics/PointF;F)V"), __args);
			} finally {
			}
		}

	}
}
