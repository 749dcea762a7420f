/*
 * Lets a request-finish callback cross between managed code and Java in both directions. The
 * interface's Register attribute points Java at IRequestFinishHandlerInvoker's handler method, so
 * Java calls on a managed implementation arrive through n_OnRequestFinish_Ljava_lang_Object_. A
 * Java implementation handed to managed code is wrapped by the invoker, whose OnRequestFinish
 * calls the Java method through JNI. The invoker checks the handle's type first and then holds a
 * global reference to the object's runtime class until it is disposed.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Request
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.request']/interface[@name='RequestFinishHandler']"
	[Register ("in/dormetra/cube/request/RequestFinishHandler", "", "IN.Dormetra.Cube.Request.IRequestFinishHandlerInvoker")]
	public partial interface IRequestFinishHandler : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/interface[@name='RequestFinishHandler']/method[@name='onRequestFinish' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onRequestFinish", "(Ljava/lang/Object;)V", "GetOnRequestFinish_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Request.IRequestFinishHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnRequestFinish (global::Java.Lang.Object p0);

	}

	[global::Android.Runtime.Register ("in/dormetra/cube/request/RequestFinishHandler", DoNotGenerateAcw=true)]
	internal class IRequestFinishHandlerInvoker : global::Java.Lang.Object, global::IN.Dormetra.Cube.Request.IRequestFinishHandler {

		/// <summary>
		/// Resolved once at type initialization and used only by Validate to check incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/request/RequestFinishHandler");
		/// <summary>
		/// Holds the wrapped object's own runtime class, not the interface. Because it is per
		/// instance, the method ID below is cached per instance too.
		/// </summary>
		IntPtr class_ref;

		public static global::IN.Dormetra.Cube.Request.IRequestFinishHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.IRequestFinishHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before the wrapper adopts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.request.RequestFinishHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the handle after deleting it makes a second Dispose skip DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestFinishHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so that it
			// outlives the current JNI frame, and then the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestFinishHandlerInvoker); }
		}

		static Delegate cb_onRequestFinish_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnRequestFinish_Ljava_lang_Object_Handler ()
		{
			if (cb_onRequestFinish_Ljava_lang_Object_ == null)
				cb_onRequestFinish_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestFinish_Ljava_lang_Object_);
			return cb_onRequestFinish_Ljava_lang_Object_;
		}

		static void n_OnRequestFinish_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references are wrapped with DoNotTransfer because the Java caller keeps
			// ownership of them.
			global::IN.Dormetra.Cube.Request.IRequestFinishHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.IRequestFinishHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFinish (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, because the ID is looked up on this object's class_ref.
		/// </summary>
		IntPtr id_onRequestFinish_Ljava_lang_Object_;
		public unsafe void OnRequestFinish (global::Java.Lang.Object p0)
		{
			if (id_onRequestFinish_Ljava_lang_Object_ == IntPtr.Zero)
				id_onRequestFinish_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onRequestFinish", "(Ljava/lang/Object;)V");
			// p0 becomes a new local reference for the duration of the call and is deleted once
			// CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRequestFinish_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
