/*
 * Wraps a Java object that implements the PtrUIHandler interface so managed code can call its five
 * UI callbacks: onUIPositionChange, onUIRefreshBegin, onUIRefreshComplete, onUIRefreshPrepare and
 * onUIReset. Each callback comes as a pair: a static n_ method with its cached delegate, through
 * which Java reaches a managed IPtrUIHandler, and an instance method that calls the Java
 * implementation through JNI. Construction validates the handle against the interface class and
 * keeps a global reference to the object's concrete class. Every method ID is resolved lazily
 * against that class and cached per instance, and Dispose frees the reference.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using System;

namespace IN.Dormetra.Cube.Views.Ptr {
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/interface[@name='PtrUIHandler']"
	[Register ("in/dormetra/cube/views/ptr/PtrUIHandler", DoNotGenerateAcw=true)]
	internal class IPtrUIHandlerInvoker : Java.Lang.Object, global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler {
		/// <summary>
		/// Looked up once at type initialization; Validate is its only user here.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/views/ptr/PtrUIHandler");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; method IDs come from it, so
		/// it must stay valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so the returned managed peer is typed as IPtrUIHandler;
		/// transfer says whether the caller's reference passes to it.
		/// </summary>
		public static new global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler> (handle, transfer);
		}

		/// <summary>
		/// Called in the base constructor argument, so a handle of another type fails with
		/// InvalidCastException naming its Java class before any reference is kept.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.views.ptr.PtrUIHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset make Dispose repeatable without deleting the global
			// reference twice; base disposal runs afterwards.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPtrUIHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in this JNI frame; it is copied
			// to a global reference and the local one is deleted immediately so local references
			// do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the wrapped object's concrete class, not the interface, as this wrapper's Java
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IPtrUIHandlerInvoker); }
		}

		static Delegate cb_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshaling delegate on first request and returns the cached one afterwards;
		/// its parameter list is environment, receiver, frame layout, bool, sbyte and indicator.
		/// </summary>
		static Delegate GetOnUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_Handler ()
		{
			if (cb_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ == null)
				cb_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, sbyte, IntPtr>) n_OnUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_);
			return cb_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		}

		/// <summary>
		/// Java's boolean and byte arrive by value as bool and sbyte; only the two object
		/// references are converted to managed wrappers, without taking ownership, before the call
		/// reaches the managed OnUIPositionChange.
		/// </summary>
		static void n_OnUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, sbyte p2, IntPtr native_p3)
		{
			global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator p3 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnUIPositionChange (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance because it is resolved against the class_ref of this wrapped object.
		/// </summary>
		IntPtr id_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		public unsafe void OnUIPositionChange (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0, bool p1, sbyte p2, global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator p3)
		{
			if (id_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ == IntPtr.Zero)
				id_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ = JNIEnv.GetMethodID (class_ref, "onUIPositionChange", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;ZBLin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V");
			// Four slots in descriptor order: slot 0 holds the PtrFrameLayout p0, slot 1 the
			// boolean p1, slot 2 the signed byte p2 and slot 3 the PtrIndicator p3; reordering
			// them would send each value to the wrong Java parameter.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_, __args);
		}

		static Delegate cb_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
#pragma warning disable 0169
		static Delegate GetOnUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler ()
		{
			if (cb_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == null)
				cb_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_);
			return cb_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		}

		/// <summary>
		/// Same marshaling as the other single-argument callbacks: the receiver and the
		/// PtrFrameLayout are looked up without taking ownership and OnUIRefreshBegin is called.
		/// </summary>
		static void n_OnUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUIRefreshBegin (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		public unsafe void OnUIRefreshBegin (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0)
		{
			// Resolved on the first call against this object's class and reused on later calls.
			if (id_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
				id_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (class_ref, "onUIRefreshBegin", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args);
		}

		static Delegate cb_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
#pragma warning disable 0169
		static Delegate GetOnUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler ()
		{
			if (cb_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == null)
				cb_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_);
			return cb_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		}

		/// <summary>
		/// Delivers Java's onUIRefreshComplete to the managed handler, with the layout wrapped but
		/// not owned.
		/// </summary>
		static void n_OnUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUIRefreshComplete (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		/// <summary>
		/// Calls onUIRefreshComplete on the wrapped object with p0 as its only argument; the call
		/// is virtual, so the implementation in the object's own class runs.
		/// </summary>
		public unsafe void OnUIRefreshComplete (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0)
		{
			if (id_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
				id_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (class_ref, "onUIRefreshComplete", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
			// A one-slot argument buffer on the stack, so the call makes no heap allocation for
			// its arguments.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args);
		}

		static Delegate cb_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
#pragma warning disable 0169
		static Delegate GetOnUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler ()
		{
			if (cb_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == null)
				cb_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_);
			return cb_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		}

		/// <summary>
		/// Forwards Java's onUIRefreshPrepare to the managed handler after wrapping the layout
		/// reference without taking ownership.
		/// </summary>
		static void n_OnUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUIRefreshPrepare (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		/// <summary>
		/// Same pattern as the other single-argument calls: lazy ID lookup, then one argument
		/// passed to a void Java method.
		/// </summary>
		public unsafe void OnUIRefreshPrepare (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0)
		{
			if (id_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
				id_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (class_ref, "onUIRefreshPrepare", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args);
		}

		static Delegate cb_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
#pragma warning disable 0169
		static Delegate GetOnUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler ()
		{
			if (cb_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == null)
				cb_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_);
			return cb_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		}

		/// <summary>
		/// Forwards Java's onUIReset to the managed handler; neither the receiver nor the layout
		/// reference is owned by the wrappers it gets.
		/// </summary>
		static void n_OnUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUIReset (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		/// <summary>
		/// Calls onUIReset on the wrapped object, resolving its method ID on first use and passing
		/// p0 as the single argument.
		/// </summary>
		public unsafe void OnUIReset (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0)
		{
			if (id_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
				id_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (class_ref, "onUIReset", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args);
		}

	}

}
