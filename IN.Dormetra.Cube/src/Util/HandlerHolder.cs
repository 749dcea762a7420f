/*
 * Wraps the Java class in/dormetra/cube/util/HandlerHolder. It offers a static factory, static add
 * and remove operations that take a holder and any Java object, and a HasHandler query that C#
 * subclasses can override. Calls go from C# into Java through cached method IDs.
 * GetHasHandlerHandler and n_HasHandler provide the route back from Java into a C# override of
 * HasHandler. RemoveHandler returns a holder wrapped from whatever the Java method returns, while
 * AddHandler returns nothing.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace IN.Dormetra.Cube.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='HandlerHolder']"
	[global::Android.Runtime.Register ("in/dormetra/cube/util/HandlerHolder", DoNotGenerateAcw=true)]
	public partial class HandlerHolder : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/util/HandlerHolder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HandlerHolder); }
		}

		protected HandlerHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The delegate handed to the runtime for Java-to-C# calls of hasHandler; it is built once,
		/// and the static field keeps it reachable so it is not collected while Java can still call
		/// it.
		/// </summary>
		static Delegate cb_hasHandler;
#pragma warning disable 0169
		static Delegate GetHasHandlerHandler ()
		{
			if (cb_hasHandler == null)
				cb_hasHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasHandler);
			return cb_hasHandler;
		}

		/// <summary>
		/// Runs when Java calls hasHandler on an object backed by a C# subclass: it finds the C#
		/// wrapper for native__this without taking the reference, then reads HasHandler, so the
		/// override runs.
		/// </summary>
		static bool n_HasHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Util.HandlerHolder __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.HandlerHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasHandler;
		}
#pragma warning restore 0169

		static IntPtr id_hasHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='HandlerHolder']/method[@name='hasHandler' and count(parameter)=0]"
		public virtual unsafe bool HasHandler {
			[Register ("hasHandler", "()Z", "GetHasHandlerHandler")]
			get {
				if (id_hasHandler == IntPtr.Zero)
					id_hasHandler = JNIEnv.GetMethodID (class_ref, "hasHandler", "()Z");
				// For an object that is exactly HandlerHolder, a normal virtual Java call is made;
				// for a C# subclass, a non-virtual call to the Java class's own hasHandler is
				// made. This way, a subclass override that reads base.HasHandler reaches the Java
				// code instead of looping back through n_HasHandler into itself. The non-virtual
				// path looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasHandler);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasHandler", "()Z"));
			}
		}

		static IntPtr id_addHandler_Lin_dormetra_cube_util_HandlerHolder_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='HandlerHolder']/method[@name='addHandler' and count(parameter)=2 and parameter[1][@type='in.dormetra.cube.util.HandlerHolder'] and parameter[2][@type='java.lang.Object']]"
		[Register ("addHandler", "(Lin/dormetra/cube/util/HandlerHolder;Ljava/lang/Object;)V", "")]
		public unsafe static void AddHandler (global::IN.Dormetra.Cube.Util.HandlerHolder p0, global::Java.Lang.Object p1)
		{
			if (id_addHandler_Lin_dormetra_cube_util_HandlerHolder_Ljava_lang_Object_ == IntPtr.Zero)
				id_addHandler_Lin_dormetra_cube_util_HandlerHolder_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "addHandler", "(Lin/dormetra/cube/util/HandlerHolder;Ljava/lang/Object;)V");
			// p1 becomes a local JNI reference that is deleted in finally; p0 is passed as the
			// wrapper's existing handle, so it has nothing to release.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addHandler_Lin_dormetra_cube_util_HandlerHolder_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='HandlerHolder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lin/dormetra/cube/util/HandlerHolder;", "")]
		public unsafe static global::IN.Dormetra.Cube.Util.HandlerHolder Create ()
		{
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lin/dormetra/cube/util/HandlerHolder;");
			// The returned local reference is wrapped with TransferLocalRef, so the new
			// HandlerHolder wrapper owns it.
			return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.HandlerHolder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_removeHandler_Lin_dormetra_cube_util_HandlerHolder_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='HandlerHolder']/method[@name='removeHandler' and count(parameter)=2 and parameter[1][@type='in.dormetra.cube.util.HandlerHolder'] and parameter[2][@type='java.lang.Object']]"
		[Register ("removeHandler", "(Lin/dormetra/cube/util/HandlerHolder;Ljava/lang/Object;)Lin/dormetra/cube/util/HandlerHolder;", "")]
		public unsafe static global::IN.Dormetra.Cube.Util.HandlerHolder RemoveHandler (global::IN.Dormetra.Cube.Util.HandlerHolder p0, global::Java.Lang.Object p1)
		{
			if (id_removeHandler_Lin_dormetra_cube_util_HandlerHolder_Ljava_lang_Object_ == IntPtr.Zero)
				id_removeHandler_Lin_dormetra_cube_util_HandlerHolder_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "removeHandler", "(Lin/dormetra/cube/util/HandlerHolder;Ljava/lang/Object;)Lin/dormetra/cube/util/HandlerHolder;");
			// As in AddHandler, only p1 gets a temporary local reference, which lives until the
			// Java call and the wrapping of its result are done.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The result is wrapped the same way as in Create, so the caller receives a C#
				// HandlerHolder that owns the returned reference.
				global::IN.Dormetra.Cube.Util.HandlerHolder __retval = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Util.HandlerHolder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_removeHandler_Lin_dormetra_cube_util_HandlerHolder_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
