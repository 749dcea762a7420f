/*
 * Exposes a Java class's static screen-metric fields and static helper methods to C# through JNI.
 * Each property or method looks up its JNI field or method ID the first time it is used, caches it
 * in a static IntPtr, and reuses it on later calls. All lookups and calls go through class_ref,
 * which caches the Java class handle in java_class_handle. Method arguments are packed into
 * stack-allocated JValue arrays in the order of the Java signature. Instances can be created new
 * through the public constructor or wrap an existing Java reference.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Util {
	[global::Android.Runtime.Register ("in/dormetra/cube/util/LocalDisplay", DoNotGenerateAcw=true)]
	public class LocalDisplay : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for SCREEN_DENSITY, where IntPtr.Zero means not yet looked up; both
		/// the getter and the setter resolve it on first use, so either one may run first.
		/// </summary>
		static IntPtr SCREEN_DENSITY_jfieldId;

		[global::Android.Runtime.Register ("SCREEN_DENSITY")]
		public static float ScreenDensity {
			get {
				// "F" is the JNI signature for a float field, and it must match the Java
				// declaration for the lookup to succeed.
				if (SCREEN_DENSITY_jfieldId == IntPtr.Zero)
					SCREEN_DENSITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_DENSITY", "F");
				return JNIEnv.GetStaticFloatField (class_ref, SCREEN_DENSITY_jfieldId);
			}
			set {
				if (SCREEN_DENSITY_jfieldId == IntPtr.Zero)
					SCREEN_DENSITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_DENSITY", "F");
				JNIEnv.SetStaticField (class_ref, SCREEN_DENSITY_jfieldId, value);
			}
		}

		static IntPtr SCREEN_HEIGHT_DP_jfieldId;

		[global::Android.Runtime.Register ("SCREEN_HEIGHT_DP")]
		public static int ScreenHeightDp {
			get {
				// "I" is the JNI int signature; the same lazy lookup pattern is used for the
				// height, width and pixel fields below.
				if (SCREEN_HEIGHT_DP_jfieldId == IntPtr.Zero)
					SCREEN_HEIGHT_DP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_HEIGHT_DP", "I");
				return JNIEnv.GetStaticIntField (class_ref, SCREEN_HEIGHT_DP_jfieldId);
			}
			set {
				if (SCREEN_HEIGHT_DP_jfieldId == IntPtr.Zero)
					SCREEN_HEIGHT_DP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_HEIGHT_DP", "I");
				JNIEnv.SetStaticField (class_ref, SCREEN_HEIGHT_DP_jfieldId, value);
			}
		}

		static IntPtr SCREEN_HEIGHT_PIXELS_jfieldId;

		[global::Android.Runtime.Register ("SCREEN_HEIGHT_PIXELS")]
		public static int ScreenHeightPixels {
			get {
				if (SCREEN_HEIGHT_PIXELS_jfieldId == IntPtr.Zero)
					SCREEN_HEIGHT_PIXELS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_HEIGHT_PIXELS", "I");
				return JNIEnv.GetStaticIntField (class_ref, SCREEN_HEIGHT_PIXELS_jfieldId);
			}
			set {
				if (SCREEN_HEIGHT_PIXELS_jfieldId == IntPtr.Zero)
					SCREEN_HEIGHT_PIXELS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_HEIGHT_PIXELS", "I");
				JNIEnv.SetStaticField (class_ref, SCREEN_HEIGHT_PIXELS_jfieldId, value);
			}
		}

		static IntPtr SCREEN_WIDTH_DP_jfieldId;

		[global::Android.Runtime.Register ("SCREEN_WIDTH_DP")]
		public static int ScreenWidthDp {
			get {
				if (SCREEN_WIDTH_DP_jfieldId == IntPtr.Zero)
					SCREEN_WIDTH_DP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_WIDTH_DP", "I");
				return JNIEnv.GetStaticIntField (class_ref, SCREEN_WIDTH_DP_jfieldId);
			}
			set {
				if (SCREEN_WIDTH_DP_jfieldId == IntPtr.Zero)
					SCREEN_WIDTH_DP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_WIDTH_DP", "I");
				JNIEnv.SetStaticField (class_ref, SCREEN_WIDTH_DP_jfieldId, value);
			}
		}

		static IntPtr SCREEN_WIDTH_PIXELS_jfieldId;

		[global::Android.Runtime.Register ("SCREEN_WIDTH_PIXELS")]
		public static int ScreenWidthPixels {
			get {
				if (SCREEN_WIDTH_PIXELS_jfieldId == IntPtr.Zero)
					SCREEN_WIDTH_PIXELS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_WIDTH_PIXELS", "I");
				return JNIEnv.GetStaticIntField (class_ref, SCREEN_WIDTH_PIXELS_jfieldId);
			}
			set {
				if (SCREEN_WIDTH_PIXELS_jfieldId == IntPtr.Zero)
					SCREEN_WIDTH_PIXELS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_WIDTH_PIXELS", "I");
				JNIEnv.SetStaticField (class_ref, SCREEN_WIDTH_PIXELS_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the Java class handle once FindClass has resolved it; it stays IntPtr.Zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass reuse the stored handle, so
				// every member shares one class lookup.
				return JNIEnv.FindClass ("in/dormetra/cube/util/LocalDisplay", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the binding runtime the Java class that this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the binding runtime the managed type that goes with that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocalDisplay); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of the given reference.
		/// </summary>
		protected LocalDisplay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// This method is not overrideable
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LocalDisplay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java object is
			// already attached and nothing needs creating.
			if (Handle != IntPtr.Zero)
				return;
	
			// For a managed subclass, the Java object is created from the subclass's own type, so
			// the cached LocalDisplay constructor ID is not used.
			if (GetType () != typeof (LocalDisplay)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
	
				// For LocalDisplay itself, the no-argument <init> ID is resolved once and then
				// used to build the object; TransferLocalRef hands the new local reference to this
				// wrapper.
				if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_designedDP2px_F;

		//
		// standard variable dp to pixel
		//
		// <p>Convert a dimension from dp to pixels, based on the current orientation's pixel density</p>
		//
		[global::Android.Runtime.Register ("designedDP2px", "(F)I", "")]
		public static unsafe int DesignedDP2px (float p0)
		{
			if (id_designedDP2px_F == IntPtr.Zero)
				id_designedDP2px_F = JNIEnv.GetStaticMethodID (class_ref, "designedDP2px", "(F)I");
			// A single JValue slot on the stack carries the float argument, so a call allocates
			// nothing on the heap.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_designedDP2px_F, __args);
		}

		static IntPtr id_dp2px_F;

		//
		// Convert a dimension from dp to pixels, based on the current orientation's pixel density.
		//
		// @param dp A dimension in dp
		// @return An integer number of pixels
		//
		[global::Android.Runtime.Register ("dp2px", "(F)I", "")]
		public static unsafe int Dp2px (float p0)
		{
			// Same cached-ID call pattern as DesignedDP2px, but it resolves and calls the Java
			// dp2px method.
			if (id_dp2px_F == IntPtr.Zero)
				id_dp2px_F = JNIEnv.GetStaticMethodID (class_ref, "dp2px", "(F)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallStaticIntMethod  (class_ref, id_dp2px_F, __args);
		}

		static IntPtr id_init_Landroid_content_Context_;

		//
		// init screen information
		//
		// @param context The view's Context
		//
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0)
		{
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			// The Context argument goes into the JValue as its Java reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_content_Context_, __args);
		}

		static IntPtr id_setPadding_Landroid_view_View_FFFF;

		//
		// set padding
		//
		// @param view A View to set padding to
		// @param left left padding in pixels
		// @param top top padding in pixels
		// @param right right padding in pixels
		// @param bottom bottom padding in pixels
		//
		[global::Android.Runtime.Register ("setPadding", "(Landroid/view/View;FFFF)V", "")]
		public static unsafe void SetPadding (global::Android.Views.View p0, float p1, float p2, float p3, float p4)
		{
			if (id_setPadding_Landroid_view_View_FFFF == IntPtr.Zero)
				id_setPadding_Landroid_view_View_FFFF = JNIEnv.GetStaticMethodID (class_ref, "setPadding", "(Landroid/view/View;FFFF)V");
			// Five slots in the Java signature's order: the View, then left, top, right and
			// bottom. Reordering them would send each value to the wrong parameter.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setPadding_Landroid_view_View_FFFF, __args);
		}

	}
}
