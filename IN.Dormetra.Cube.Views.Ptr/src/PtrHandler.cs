/*
 * Wraps a Java object that implements the PtrHandler interface so managed code can call
 * checkCanDoRefresh and onRefreshBegin on it, and supplies static marshaling callbacks that let
 * Java invoke a managed IPtrHandler. The constructor first checks the handle against the interface
 * class, then keeps a global reference to the object's concrete class. Each method ID is resolved
 * against that class on its first call and cached per instance. Dispose releases the global
 * reference.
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
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/interface[@name='PtrHandler']"
	[Register ("in/dormetra/cube/views/ptr/PtrHandler", DoNotGenerateAcw=true)]
	internal class IPtrHandlerInvoker : Java.Lang.Object, global::IN.Dormetra.Cube.Views.Ptr.IPtrHandler {
		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/views/ptr/PtrHandler");

		/// <summary>
		/// Global reference to the wrapped object's own class, held per instance because different
		/// implementations have different classes; it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::IN.Dormetra.Cube.Views.Ptr.IPtrHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong type throws
		/// InvalidCastException before the wrapper holds it; the message names the object's actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.views.ptr.PtrHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPtrHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IPtrHandlerInvoker); }
		}

		static Delegate cb_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetCheckCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_Handler ()
		{
			if (cb_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ == null)
				cb_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_);
			return cb_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_;
		}

		/// <summary>
		/// Turns each incoming handle into its managed object without taking ownership, calls the
		/// managed CheckCanDoRefresh and hands its boolean back to Java.
		/// </summary>
		static bool n_CheckCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IN.Dormetra.Cube.Views.Ptr.IPtrHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p2 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckCanDoRefresh (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field rather than a static one, because it is resolved against this
		/// instance's class_ref.
		/// </summary>
		IntPtr id_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_;
		public unsafe bool CheckCanDoRefresh (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0, global::Android.Views.View p1, global::Android.Views.View p2)
		{
			if (id_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ == IntPtr.Zero)
				id_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "checkCanDoRefresh", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;Landroid/view/View;Landroid/view/View;)Z");
			// Arguments fill the buffer in the order of the descriptor, PtrFrameLayout, View,
			// View; any other order would pass the wrong object to each Java parameter.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret = (bool) JNIEnv.CallBooleanMethod  (Handle, id_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_, __args);
			return __ret;
		}

		static Delegate cb_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
#pragma warning disable 0169
		static Delegate GetOnRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler ()
		{
			if (cb_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == null)
				cb_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_);
			return cb_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		}

		/// <summary>
		/// Finds the managed handler and the PtrFrameLayout for the Java references, owning
		/// neither, and forwards the call.
		/// </summary>
		static void n_OnRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.IPtrHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRefreshBegin (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		public unsafe void OnRefreshBegin (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0)
		{
			// Looked up on the first call only; later calls reuse the cached ID.
			if (id_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
				id_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (class_ref, "onRefreshBegin", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args);
		}

	}

}
