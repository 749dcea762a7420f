/*
 * Wraps the Java view class in/dormetra/cube/views/ScrollHeaderFrame, a RelativeLayout subclass,
 * so C# code can create it, read its ContentView and HeaderView, and give it an
 * IScrollHeaderFrameHandler. Each constructor either keeps an existing Java peer or creates one
 * through JNI, choosing the Java class by the runtime C# type. The JNI class, method IDs and
 * callback delegates are cached in static fields that start at zero or null and are filled on
 * first use. Calls into Java are virtual for an exact ScrollHeaderFrame and nonvirtual through
 * ThresholdClass for subclasses, while the n_ methods carry calls from Java back into C#.
 */
using Android.Runtime;
using Android.Views;
using Android.Util;
using Android.Content;
using System;

namespace IN.Dormetra.Cube.Views
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java callable wrapper for this type, so
	/// the Java class named here must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/views/ScrollHeaderFrame", DoNotGenerateAcw=true)]
	public class ScrollHeaderFrame : global::Android.Widget.RelativeLayout {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class reference in java_class_handle on the first read and returns
		/// the stored value afterwards, so the lookup runs only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/ScrollHeaderFrame", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own methods subclasses call nonvirtually, as in the
		/// ContentView getter.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() before each Java call: an exact match allows a virtual call, and
		/// any subclass switches to a nonvirtual one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ScrollHeaderFrame); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected ScrollHeaderFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID of the three-argument Java constructor, looked up on the first direct
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='ScrollHeaderFrame']/constructor[@name='ScrollHeaderFrame' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ScrollHeaderFrame (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this object is already tied to a Java instance, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go into a stack-allocated JValue array in Java parameter order: context,
			// attribute set, then the int p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a C# subclass, the instance is created by its runtime type with the signature
			// string, so the subclass's own Java class is used rather than ScrollHeaderFrame's;
			// the constructor then returns before reaching the direct path.
			if (GetType () != typeof (ScrollHeaderFrame)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
				return;
			}

			// Direct path: the <init> ID is resolved against class_ref and cached for later
			// constructions.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			// TransferLocalRef makes the wrapper own the local reference from StartCreateInstance;
			// FinishCreateInstance then runs the Java constructor with the same arguments.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		/// <summary>
		/// Cached ID for the context-only constructor, which follows the same steps as the
		/// three-argument one but with a one-slot argument array.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='ScrollHeaderFrame']/constructor[@name='ScrollHeaderFrame' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ScrollHeaderFrame (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (ScrollHeaderFrame)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached ID for the context and attribute-set constructor, which follows the same steps
		/// with a two-slot array.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='ScrollHeaderFrame']/constructor[@name='ScrollHeaderFrame' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ScrollHeaderFrame (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (ScrollHeaderFrame)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		static Delegate cb_getContentView;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on ContentView; it wraps n_GetContentView with
		/// JNINativeWrapper once and returns the cached delegate on later calls.
		/// </summary>
		static Delegate GetGetContentViewHandler ()
		{
			if (cb_getContentView == null)
				cb_getContentView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentView);
			return cb_getContentView;
		}

		/// <summary>
		/// Entry point from Java: finds the C# wrapper for native__this without taking ownership,
		/// reads ContentView (which may be a subclass override), and hands Java a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_GetContentView (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.ScrollHeaderFrame __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.ScrollHeaderFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentView);
		}
#pragma warning restore 0169

		static IntPtr id_getContentView;
		/// <summary>
		/// Returns the view from the Java getContentView as a C# View; TransferLocalRef makes the
		/// returned wrapper own the local reference.
		/// </summary>
		public virtual global::Android.Views.View ContentView {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='ScrollHeaderFrame']/method[@name='getContentView' and count(parameter)=0]"
			[Register ("getContentView", "()Landroid/view/View;", "GetGetContentViewHandler")]
			get {
				if (id_getContentView == IntPtr.Zero)
					id_getContentView = JNIEnv.GetMethodID (class_ref, "getContentView", "()Landroid/view/View;");

				// For a plain ScrollHeaderFrame, the cached ID is called virtually. For a
				// subclass, the ID is looked up on ThresholdClass on every access and called
				// nonvirtually, so a C# override that calls base reaches the Java implementation
				// instead of itself.
				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod (Handle, id_getContentView), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		static Delegate cb_getHeaderView;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern as GetGetContentViewHandler, here for getHeaderView.
		/// </summary>
		static Delegate GetGetHeaderViewHandler ()
		{
			if (cb_getHeaderView == null)
				cb_getHeaderView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaderView);
			return cb_getHeaderView;
		}

		/// <summary>
		/// Entry point from Java for getHeaderView; it returns a new local reference to whatever
		/// HeaderView yields, including a subclass override.
		/// </summary>
		static IntPtr n_GetHeaderView (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.ScrollHeaderFrame __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.ScrollHeaderFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HeaderView);
		}
#pragma warning restore 0169

		static IntPtr id_getHeaderView;
		public virtual global::Android.Views.View HeaderView {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='ScrollHeaderFrame']/method[@name='getHeaderView' and count(parameter)=0]"
			[Register ("getHeaderView", "()Landroid/view/View;", "GetGetHeaderViewHandler")]
			get {
				if (id_getHeaderView == IntPtr.Zero)
					id_getHeaderView = JNIEnv.GetMethodID (class_ref, "getHeaderView", "()Landroid/view/View;");

				// Same dispatch rule as ContentView: virtual for the exact type, and nonvirtual
				// with a fresh ID lookup for subclasses.
				if (GetType () == ThresholdType) {
					return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallObjectMethod (Handle, id_getHeaderView), JniHandleOwnership.TransferLocalRef);
				} else {
					return global::Java.Lang.Object.GetObject<global::Android.Views.View>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		static Delegate cb_setHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_;
#pragma warning disable 0169
		static Delegate GetSetHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_Handler ()
		{
			if (cb_setHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_ == null)
				cb_setHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_);
			return cb_setHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_;
		}

		/// <summary>
		/// Entry point from Java: both the frame and the handler argument are wrapped without
		/// taking ownership, so Java keeps its references, before SetHandler runs.
		/// </summary>
		static void n_SetHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.ScrollHeaderFrame __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.ScrollHeaderFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.IScrollHeaderFrameHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.IScrollHeaderFrameHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHandler (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='ScrollHeaderFrame']/method[@name='setHandler' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.IScrollHeaderFrameHandler']]"
		[Register ("setHandler", "(Lin/dormetra/cube/views/IScrollHeaderFrameHandler;)V", "GetSetHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_Handler")]
		public virtual unsafe void SetHandler (global::IN.Dormetra.Cube.Views.IScrollHeaderFrameHandler p0)
		{
			// Passes p0 to the Java setHandler, caching the method ID on the first call.
			if (id_setHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_ == IntPtr.Zero)
				id_setHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_ = JNIEnv.GetMethodID (class_ref, "setHandler", "(Lin/dormetra/cube/views/IScrollHeaderFrameHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// The exact type calls setHandler virtually; subclasses call ThresholdClass's version
			// nonvirtually, looking the ID up again each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setHandler_Lin_dormetra_cube_views_IScrollHeaderFrameHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHandler", "(Lin/dormetra/cube/views/IScrollHeaderFrameHandler;)V"), __args);
			
		}

	}
}
