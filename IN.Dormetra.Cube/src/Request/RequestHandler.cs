/*
 * Extends the finish callback with a failure callback and a step that takes a JsonData and returns
 * a Java object, matching the Java RequestHandler interface. As with RequestFinishHandler, Java
 * calls on a managed implementation reach the n_ methods through the handler names in the
 * interface's Register attributes. A Java implementation used from managed code is wrapped by
 * IRequestHandlerInvoker, which validates the handle, keeps a global reference to its runtime
 * class and calls each Java method through JNI with method IDs cached per instance. The invoker
 * repeats the OnRequestFinish plumbing because it also implements the inherited method.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Request
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.request']/interface[@name='RequestHandler']"
	[Register ("in/dormetra/cube/request/RequestHandler", "", "IN.Dormetra.Cube.Request.IRequestHandlerInvoker")]
	public partial interface IRequestHandler : IJavaObject, global::IN.Dormetra.Cube.Request.IRequestFinishHandler {

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/interface[@name='RequestHandler']/method[@name='onRequestFail' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.request.FailData']]"
		[Register ("onRequestFail", "(Lin/dormetra/cube/request/FailData;)V", "GetOnRequestFail_Lin_dormetra_cube_request_FailData_Handler:IN.Dormetra.Cube.Request.IRequestHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnRequestFail (global::IN.Dormetra.Cube.Request.FailData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/interface[@name='RequestHandler']/method[@name='processOriginData' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.request.JsonData']]"
		[Register ("processOriginData", "(Lin/dormetra/cube/request/JsonData;)Ljava/lang/Object;", "GetProcessOriginData_Lin_dormetra_cube_request_JsonData_Handler:IN.Dormetra.Cube.Request.IRequestHandlerInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object ProcessOriginData (global::IN.Dormetra.Cube.Request.JsonData p0);

	}

	[global::Android.Runtime.Register ("in/dormetra/cube/request/RequestHandler", DoNotGenerateAcw=true)]
	internal class IRequestHandlerInvoker : global::Java.Lang.Object, global::IN.Dormetra.Cube.Request.IRequestHandler {

		/// <summary>
		/// Used only by Validate. It refers to the interface type, whereas class_ref refers to the
		/// concrete class of each wrapped object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/request/RequestHandler");
		IntPtr class_ref;

		public static global::IN.Dormetra.Cube.Request.IRequestHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.IRequestHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose Java class does not implement RequestHandler throws here, and the
			// exception message names both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.request.RequestHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the per-instance global class reference and zeroes it, so a repeated
			// Dispose does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference so that the cached method IDs stay
			// valid for this wrapper's lifetime.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the instance's runtime class, so the invoker's calls dispatch on the real Java
		/// object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestHandlerInvoker); }
		}

		static Delegate cb_onRequestFail_Lin_dormetra_cube_request_FailData_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once; Java receives the same instance on every request.
		/// </summary>
		static Delegate GetOnRequestFail_Lin_dormetra_cube_request_FailData_Handler ()
		{
			if (cb_onRequestFail_Lin_dormetra_cube_request_FailData_ == null)
				cb_onRequestFail_Lin_dormetra_cube_request_FailData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFail_Lin_dormetra_cube_request_FailData_);
			return cb_onRequestFail_Lin_dormetra_cube_request_FailData_;
		}

		static void n_OnRequestFail_Lin_dormetra_cube_request_FailData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Request.IRequestHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.IRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The FailData argument is wrapped without ownership, because the Java caller still
			// owns the reference.
			global::IN.Dormetra.Cube.Request.FailData p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.FailData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFail (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, since different wrapped objects can have different runtime classes.
		/// </summary>
		IntPtr id_onRequestFail_Lin_dormetra_cube_request_FailData_;
		public unsafe void OnRequestFail (global::IN.Dormetra.Cube.Request.FailData p0)
		{
			if (id_onRequestFail_Lin_dormetra_cube_request_FailData_ == IntPtr.Zero)
				id_onRequestFail_Lin_dormetra_cube_request_FailData_ = JNIEnv.GetMethodID (class_ref, "onRequestFail", "(Lin/dormetra/cube/request/FailData;)V");
			// Passes the FailData wrapper's existing handle, so no local reference is created and
			// none needs deleting, unlike in OnRequestFinish.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRequestFail_Lin_dormetra_cube_request_FailData_, __args);
		}

		static Delegate cb_processOriginData_Lin_dormetra_cube_request_JsonData_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the Java-to-managed delegate for processOriginData.
		/// </summary>
		static Delegate GetProcessOriginData_Lin_dormetra_cube_request_JsonData_Handler ()
		{
			if (cb_processOriginData_Lin_dormetra_cube_request_JsonData_ == null)
				cb_processOriginData_Lin_dormetra_cube_request_JsonData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessOriginData_Lin_dormetra_cube_request_JsonData_);
			return cb_processOriginData_Lin_dormetra_cube_request_JsonData_;
		}

		static IntPtr n_ProcessOriginData_Lin_dormetra_cube_request_JsonData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Request.IRequestHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.IRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Request.JsonData p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.JsonData> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProcessOriginData (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_processOriginData_Lin_dormetra_cube_request_JsonData_;
		public unsafe global::Java.Lang.Object ProcessOriginData (global::IN.Dormetra.Cube.Request.JsonData p0)
		{
			// The method ID is looked up on this instance's class_ref the first time the method is
			// called.
			if (id_processOriginData_Lin_dormetra_cube_request_JsonData_ == IntPtr.Zero)
				id_processOriginData_Lin_dormetra_cube_request_JsonData_ = JNIEnv.GetMethodID (class_ref, "processOriginData", "(Lin/dormetra/cube/request/JsonData;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is handed to the new wrapper with TransferLocalRef.
			// Unlike FailData's getters, the invoker always makes a virtual call, because it wraps
			// a Java object rather than serving as a base class.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_processOriginData_Lin_dormetra_cube_request_JsonData_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_onRequestFinish_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnRequestFinish_Ljava_lang_Object_Handler ()
		{
			if (cb_onRequestFinish_Ljava_lang_Object_ == null)
				cb_onRequestFinish_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFinish_Ljava_lang_Object_);
			return cb_onRequestFinish_Ljava_lang_Object_;
		}

		/// <summary>
		/// Handles Java's onRequestFinish on a managed RequestHandler. The call below casts to
		/// IRequestFinishHandler so that it resolves through that interface and also reaches an
		/// explicit implementation.
		/// </summary>
		static void n_OnRequestFinish_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Request.IRequestHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.IRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::IN.Dormetra.Cube.Request.IRequestFinishHandler) __this).OnRequestFinish (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This copy of the method ID is separate from the one in IRequestFinishHandlerInvoker and
		/// is filled in on this wrapper's first call.
		/// </summary>
		IntPtr id_onRequestFinish_Ljava_lang_Object_;
		public unsafe void OnRequestFinish (global::Java.Lang.Object p0)
		{
			if (id_onRequestFinish_Ljava_lang_Object_ == IntPtr.Zero)
				id_onRequestFinish_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onRequestFinish", "(Ljava/lang/Object;)V");
			// p0 becomes a new local reference that this method owns, and it is deleted after the
			// Java call returns.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRequestFinish_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
