/*
 * Lets managed code use any Java object that implements the LoadMoreContainer interface through
 * ILoadMoreContainer, and lets Java reach managed implementations. The constructor first checks
 * the handle against the interface class. It then keeps a global reference to the object's
 * concrete class, which the outgoing calls use to look up their method IDs. Those IDs are cached
 * in instance fields. Incoming Java calls arrive at static n_ callbacks, which find the managed
 * peer and forward the arguments. Dispose releases the class reference that each instance owns.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;
using Android.OS;
using Android.Views;

namespace IN.Dormetra.Cube.Views.Loadmore
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.views.loadmore']/interface[@name='LoadMoreContainer']"
	[global::Android.Runtime.Register("in/dormetra/cube/views/loadmore/LoadMoreContainer", DoNotGenerateAcw=true)]
	internal class ILoadMoreContainerInvoker : global::Java.Lang.Object, ILoadMoreContainer {
		/// <summary>
		/// Global reference to the concrete class of the wrapped object, not to the interface. This
		/// instance owns it and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle. The transfer value decides whether the
		/// caller's reference passes to that peer.
		/// </summary>
		public static ILoadMoreContainer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILoadMoreContainer> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle that does not implement the interface
		/// throws InvalidCastException before any wrapper takes it. The message names the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.views.loadmore.LoadMoreContainer"));
			return handle;
		}

		/// <summary>
		/// The reference is zeroed after deletion so a repeated Dispose does not delete it twice.
		/// Base disposal then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference so it outlives the frame, and the local one is deleted
		/// at once.
		/// </summary>
		public ILoadMoreContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the concrete class of the object. Only this class is used for the method-ID
		/// lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILoadMoreContainerInvoker); }
		}

		/// <summary>
		/// Built once and shared by every registration of loadMoreError.
		/// </summary>
		static Delegate cb_loadMoreError_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadMoreError_ILjava_lang_String_Handler ()
		{
			if (cb_loadMoreError_ILjava_lang_String_ == null)
				cb_loadMoreError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_LoadMoreError_ILjava_lang_String_);
			return cb_loadMoreError_ILjava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string without taking ownership of its
		/// reference, then passed with the int to the managed implementation.
		/// </summary>
		static void n_LoadMoreError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadMoreError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, because each ID belongs to this instance's class_ref. Each new
		/// invoker repeats the lookup on its first call.
		/// </summary>
		IntPtr id_loadMoreError_ILjava_lang_String_;
		public unsafe void LoadMoreError (int p0, string p1)
		{
			if (id_loadMoreError_ILjava_lang_String_ == IntPtr.Zero)
				id_loadMoreError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadMoreError", "(ILjava/lang/String;)V");
			// NewString makes a local reference. It is deleted after the call so repeated calls do
			// not pile up local references in one frame.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_loadMoreError_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_loadMoreFinish_ZZ;
#pragma warning disable 0169
		static Delegate GetLoadMoreFinish_ZZHandler ()
		{
			if (cb_loadMoreFinish_ZZ == null)
				cb_loadMoreFinish_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_LoadMoreFinish_ZZ);
			return cb_loadMoreFinish_ZZ;
		}

		/// <summary>
		/// Both flags are passed through unchanged. Their meaning is left to the implementation.
		/// </summary>
		static void n_LoadMoreFinish_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadMoreFinish (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lives in an instance field and is filled on the first LoadMoreFinish through this
		/// invoker.
		/// </summary>
		IntPtr id_loadMoreFinish_ZZ;
		public unsafe void LoadMoreFinish (bool p0, bool p1)
		{
			if (id_loadMoreFinish_ZZ == IntPtr.Zero)
				id_loadMoreFinish_ZZ = JNIEnv.GetMethodID (class_ref, "loadMoreFinish", "(ZZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A virtual call, so the implementation in the Java object's class runs.
			JNIEnv.CallVoidMethod  (Handle, id_loadMoreFinish_ZZ, __args);
		}

		static Delegate cb_setAutoLoadMore_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoLoadMore_ZHandler ()
		{
			if (cb_setAutoLoadMore_Z == null)
				cb_setAutoLoadMore_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoLoadMore_Z);
			return cb_setAutoLoadMore_Z;
		}

		/// <summary>
		/// The managed implementation receives the flag exactly as Java sent it.
		/// </summary>
		static void n_SetAutoLoadMore_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAutoLoadMore (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAutoLoadMore_Z;
		public unsafe void SetAutoLoadMore (bool p0)
		{
			if (id_setAutoLoadMore_Z == IntPtr.Zero)
				id_setAutoLoadMore_Z = JNIEnv.GetMethodID (class_ref, "setAutoLoadMore", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setAutoLoadMore_Z, __args);
		}

		static Delegate cb_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_;
#pragma warning disable 0169
		static Delegate GetSetLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_Handler ()
		{
			if (cb_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_ == null)
				cb_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_);
			return cb_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_;
		}

		/// <summary>
		/// The Java handler argument is resolved to its managed ILoadMoreHandler peer without
		/// taking ownership of the reference.
		/// </summary>
		static void n_SetLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadMoreHandler (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_;
		public unsafe void SetLoadMoreHandler (global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreHandler p0)
		{
			if (id_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_ == IntPtr.Zero)
				id_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_ = JNIEnv.GetMethodID (class_ref, "setLoadMoreHandler", "(Lin/dormetra/cube/views/loadmore/LoadMoreHandler;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument's existing handle is passed. No local reference is created, so unlike
			// LoadMoreError there is nothing to delete afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_, __args);
		}

		static Delegate cb_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_;
#pragma warning disable 0169
		static Delegate GetSetLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_Handler ()
		{
			if (cb_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_ == null)
				cb_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_);
			return cb_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_;
		}

		/// <summary>
		/// The UI handler argument is resolved to its managed peer, as SetLoadMoreHandler does for
		/// its handler.
		/// </summary>
		static void n_SetLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadMoreUIHandler (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_;
		public unsafe void SetLoadMoreUIHandler (global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler p0)
		{
			if (id_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_ == IntPtr.Zero)
				id_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_ = JNIEnv.GetMethodID (class_ref, "setLoadMoreUIHandler", "(Lin/dormetra/cube/views/loadmore/LoadMoreUIHandler;)V");
			// One JValue slot matches the single object parameter in the "(...)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_, __args);
		}

		static Delegate cb_setLoadMoreView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetLoadMoreView_Landroid_view_View_Handler ()
		{
			if (cb_setLoadMoreView_Landroid_view_View_ == null)
				cb_setLoadMoreView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadMoreView_Landroid_view_View_);
			return cb_setLoadMoreView_Landroid_view_View_;
		}

		/// <summary>
		/// The View argument is wrapped without taking ownership before the call is forwarded.
		/// </summary>
		static void n_SetLoadMoreView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadMoreView (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLoadMoreView_Landroid_view_View_;
		public unsafe void SetLoadMoreView (global::Android.Views.View p0)
		{
			if (id_setLoadMoreView_Landroid_view_View_ == IntPtr.Zero)
				id_setLoadMoreView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setLoadMoreView", "(Landroid/view/View;)V");
			// The View is passed by its existing handle, so no reference needs cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setLoadMoreView_Landroid_view_View_, __args);
		}

		static Delegate cb_setShowLoadingForFirstPage_Z;
#pragma warning disable 0169
		static Delegate GetSetShowLoadingForFirstPage_ZHandler ()
		{
			if (cb_setShowLoadingForFirstPage_Z == null)
				cb_setShowLoadingForFirstPage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowLoadingForFirstPage_Z);
			return cb_setShowLoadingForFirstPage_Z;
		}

		/// <summary>
		/// Forwards the first-page loading flag from Java to the managed implementation.
		/// </summary>
		static void n_SetShowLoadingForFirstPage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShowLoadingForFirstPage (p0);
		}
#pragma warning restore 0169

		IntPtr id_setShowLoadingForFirstPage_Z;
		public unsafe void SetShowLoadingForFirstPage (bool p0)
		{
			if (id_setShowLoadingForFirstPage_Z == IntPtr.Zero)
				id_setShowLoadingForFirstPage_Z = JNIEnv.GetMethodID (class_ref, "setShowLoadingForFirstPage", "(Z)V");
			// Packs the flag into one JValue for the "(Z)V" method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setShowLoadingForFirstPage_Z, __args);
		}
		/// <summary>
		/// Reference to the interface class itself, set up when the type is initialized, so
		/// Validate can use it from the first construction. Within this class only Validate uses
		/// it. It differs from the per-instance class_ref, which refers to the concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/views/loadmore/LoadMoreContainer");

	}

}
