/*
 * Exposes an abstract Java handler class to .NET through JNI. A .NET subclass supplies
 * OnRefreshBegin, which Java reaches through the registered n_ callback; CheckCanDoRefresh
 * forwards to the Java implementation unless overridden, and two static helpers call Java static
 * methods directly. PtrDefaultHandlerInvoker wraps a Java handler object that has no .NET subclass
 * behind it and sends OnRefreshBegin back to Java. Method IDs, the class reference and the
 * callback delegates are cached in static fields on first use.
 */
using System;
using Android.Views;
using Android.Runtime;

namespace IN.Dormetra.Cube.Views.Ptr
{
	[Register ("in/dormetra/cube/views/ptr/PtrDefaultHandler", DoNotGenerateAcw = true)]
	public abstract class PtrDefaultHandler : Java.Lang.Object, IPtrHandler
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_canChildScrollUp_Landroid_view_View_;
		/// <summary>
		/// Callback delegates are kept in static fields once built; the method ID for
		/// onRefreshBegin sits on the invoker, the only class here that calls it in Java.
		/// </summary>
		static Delegate cb_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_;
		static IntPtr id_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_;
		static IntPtr id_checkContentCanBePulledDown_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_;
		static Delegate cb_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;

		/// <summary>
		/// A .NET subclass implements this, and Java reaches it through the handler named in the
		/// attribute; for a wrapped Java object the invoker forwards it to Java.
		/// </summary>
		[Register ("onRefreshBegin", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler")]
		public abstract void OnRefreshBegin (PtrFrameLayout frame);

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/ptr/PtrDefaultHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The class is abstract, so GetType() is always a subclass: a .NET subclass therefore gets
		/// non-virtual calls to the Java CheckCanDoRefresh, while the invoker overrides
		/// ThresholdType to get virtual dispatch.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (PtrDefaultHandler); }
		}

		protected PtrDefaultHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public PtrDefaultHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// A managed instance is always a subclass, so its Java object is created from the
			// subclass's registered Java type by the ()V signature, with the handle bound before
			// the constructor runs.
			if (GetType () != typeof (PtrDefaultHandler)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new Android.Runtime.JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new Android.Runtime.JValue[0]);
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new Android.Runtime.JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new Android.Runtime.JValue[0]);
		}

		/// <summary>
		/// Static Java method, so it has no callback connector and no virtual or non-virtual
		/// choice; its ID comes from GetStaticMethodID.
		/// </summary>
		[Register ("canChildScrollUp", "(Landroid/view/View;)Z", "")]
		public static bool CanChildScrollUp (View parent)
		{
			if (id_canChildScrollUp_Landroid_view_View_ == IntPtr.Zero)
				id_canChildScrollUp_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "canChildScrollUp", "(Landroid/view/View;)Z");
			Android.Runtime.JValue[] args = new Android.Runtime.JValue[1];
			args [0] = new Android.Runtime.JValue (parent);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_canChildScrollUp_Landroid_view_View_, args);
			return __ret;
		}

		/// <summary>
		/// Built once and cached, so the runtime can register the same delegate for every subclass
		/// that overrides CheckCanDoRefresh.
		/// </summary>
		private static Delegate GetCheckCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_Handler ()
		{
			if (cb_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ == null)
				cb_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_);
			return cb_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_;
		}

		/// <summary>
		/// Called from Java with borrowed references; each one is wrapped without taking ownership,
		/// and the .NET override or the base forwarding below decides the result.
		/// </summary>
		private static bool n_CheckCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame, IntPtr native_content, IntPtr native_header)
		{
			PtrDefaultHandler __this = global::Java.Lang.Object.GetObject<PtrDefaultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PtrFrameLayout frame = global::Java.Lang.Object.GetObject<PtrFrameLayout> (native_frame, JniHandleOwnership.DoNotTransfer);
			View content = global::Java.Lang.Object.GetObject<View> (native_content, JniHandleOwnership.DoNotTransfer);
			View header = global::Java.Lang.Object.GetObject<View> (native_header, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckCanDoRefresh (frame, content, header);
			return __ret;
		}

		[Register ("checkCanDoRefresh", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;Landroid/view/View;Landroid/view/View;)Z", "GetCheckCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_Handler")]
		public virtual bool CheckCanDoRefresh (PtrFrameLayout frame, View content, View header)
		{
			if (id_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ == IntPtr.Zero)
				id_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "checkCanDoRefresh", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;Landroid/view/View;Landroid/view/View;)Z");
			Android.Runtime.JValue[] args = new Android.Runtime.JValue[3];
			args [0] = new Android.Runtime.JValue (frame);
			args [1] = new Android.Runtime.JValue (content);
			args [2] = new Android.Runtime.JValue (header);
			bool __ret;
			// A .NET override that calls base ends up in the non-virtual branch and reaches the
			// Java implementation directly; a virtual call would land back in the override and
			// loop.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_checkCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_, args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkCanDoRefresh", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;Landroid/view/View;Landroid/view/View;)Z"), args);
			return __ret;
		}

		/// <summary>
		/// Static helper taking the layout and both views; the result comes straight from the Java
		/// static method.
		/// </summary>
		[Register ("checkContentCanBePulledDown", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;Landroid/view/View;Landroid/view/View;)Z", "")]
		public static bool CheckContentCanBePulledDown (PtrFrameLayout layout, View content, View header)
		{
			if (id_checkContentCanBePulledDown_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ == IntPtr.Zero)
				id_checkContentCanBePulledDown_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "checkContentCanBePulledDown", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;Landroid/view/View;Landroid/view/View;)Z");
			Android.Runtime.JValue[] args = new Android.Runtime.JValue[3];
			args [0] = new Android.Runtime.JValue (layout);
			args [1] = new Android.Runtime.JValue (content);
			args [2] = new Android.Runtime.JValue (header);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_checkContentCanBePulledDown_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_, args);
			return __ret;
		}

		private static Delegate GetOnRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler ()
		{
			if (cb_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == null)
				cb_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_);
			return cb_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		}

		/// <summary>
		/// Java's onRefreshBegin on a .NET subclass instance ends here and runs the subclass's
		/// override with the wrapped frame.
		/// </summary>
		private static void n_OnRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			PtrDefaultHandler __this = global::Java.Lang.Object.GetObject<PtrDefaultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PtrFrameLayout frame = global::Java.Lang.Object.GetObject<PtrFrameLayout> (native_frame, JniHandleOwnership.DoNotTransfer);
			__this.OnRefreshBegin (frame);
		}
	}

	/// <summary>
	/// Concrete wrapper the runtime can create for a Java handler object with no .NET object behind
	/// it, since the abstract class cannot be instantiated.
	/// </summary>
	[Register ("in/dormetra/cube/views/ptr/PtrDefaultHandler", DoNotGenerateAcw = true)]
	internal class PtrDefaultHandlerInvoker : PtrDefaultHandler
	{
		static IntPtr id_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;

		public PtrDefaultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType, so the inherited
		/// CheckCanDoRefresh uses virtual dispatch and honors the Java object's own override.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (PtrDefaultHandlerInvoker); }
		}

		[Register ("onRefreshBegin", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler")]
		public override void OnRefreshBegin (PtrFrameLayout frame)
		{
			// The ID is looked up on the PtrDefaultHandler class and cached; the call is always
			// virtual, because no .NET override sits behind a wrapped Java object.
			if (id_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
				id_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (PtrDefaultHandler.class_ref, "onRefreshBegin", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
			Android.Runtime.JValue[] args = new Android.Runtime.JValue[1];
			args [0] = new Android.Runtime.JValue (frame);
			JNIEnv.CallVoidMethod (Handle, id_onRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, args);
		}
	}
}
