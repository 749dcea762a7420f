/*
 * Exposes the Java callback interface QueryHandler to .NET over JNI, in both directions. The
 * invoker wraps a Java object that implements the interface: its constructor checks the handle
 * against the interface class, keeps a global reference to the object's runtime class, and each
 * managed call looks up the Java method ID on that class and calls through JNIEnv. The static n_
 * methods carry calls the other way, from Java into a managed implementation, through delegates
 * that the Register attributes name and that are created on first request. Dispose releases the
 * class reference that the constructor took.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Cache
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.cache']/interface[@name='QueryHandler']"
	[Register ("in/dormetra/cube/cache/QueryHandler", "", "IN.Dormetra.Cube.Cache.IQueryHandlerInvoker")]
	public partial interface IQueryHandler : global::Java.Lang.IObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/interface[@name='QueryHandler']/method[@name='createDataForCache' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.cache.Query']]"
		[Register ("createDataForCache", "(Lin/dormetra/cube/cache/Query;)Ljava/lang/String;", "GetCreateDataForCache_Lin_dormetra_cube_cache_Query_Handler:IN.Dormetra.Cube.Cache.IQueryHandlerInvoker, in.dormetra.cube.cubesdk")]
		string CreateDataForCache (global::IN.Dormetra.Cube.Cache.Query p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/interface[@name='QueryHandler']/method[@name='onQueryFinish' and count(parameter)=3 and parameter[1][@type='in.dormetra.cube.cache.Query.RequestType'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean']]"
		[Register ("onQueryFinish", "(Lin/dormetra/cube/cache/Query$RequestType;Ljava/lang/Object;Z)V", "GetOnQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_ZHandler:IN.Dormetra.Cube.Cache.IQueryHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnQueryFinish (global::IN.Dormetra.Cube.Cache.Query.RequestType p0, global::Java.Lang.Object p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/interface[@name='QueryHandler']/method[@name='processRawDataFromCache' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.request.JsonData']]"
		[Register ("processRawDataFromCache", "(Lin/dormetra/cube/request/JsonData;)Ljava/lang/Object;", "GetProcessRawDataFromCache_Lin_dormetra_cube_request_JsonData_Handler:IN.Dormetra.Cube.Cache.IQueryHandlerInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object ProcessRawDataFromCache (global::IN.Dormetra.Cube.Request.JsonData p0);
	}

	/// <summary>
	/// Wraps an existing Java object so managed code can call it through the IQueryHandler members.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/cache/QueryHandler", DoNotGenerateAcw=true)]
	internal class IQueryHandlerInvoker : global::Java.Lang.Object, IQueryHandler {
		public static global::IN.Dormetra.Cube.Cache.IQueryHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Returns the managed peer for the handle, and the transfer value says who owns the
			// JNI reference.
			return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.IQueryHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This check runs before the base constructor takes the handle, so an object that does
			// not implement the interface is rejected with its real Java class name in the
			// message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.cache.QueryHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after deleting it means a second Dispose call finds
			// nothing left to delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, used for every method ID
		/// lookup.
		/// </summary>
		IntPtr class_ref;

		public IQueryHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's own class is used rather than the interface, so the method IDs resolve
			// on the implementation that will run.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference lasts only for the current JNI frame, so a global one is kept for
			// the invoker's lifetime and the local one is freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IQueryHandlerInvoker); }
		}

		/// <summary>
		/// Cached across all instances and built only on the first call to the getter below, whose
		/// name the Register attribute on the interface method points to.
		/// </summary>
		static Delegate cb_createDataForCache_Lin_dormetra_cube_cache_Query_;
		static Delegate GetCreateDataForCache_Lin_dormetra_cube_cache_Query_Handler ()
		{
			if (cb_createDataForCache_Lin_dormetra_cube_cache_Query_ == null)
				cb_createDataForCache_Lin_dormetra_cube_cache_Query_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateDataForCache_Lin_dormetra_cube_cache_Query_);
			return cb_createDataForCache_Lin_dormetra_cube_cache_Query_;
		}

		/// <summary>
		/// Receives the JNI environment, the Java receiver and the argument as raw handles;
		/// DoNotTransfer leaves these references owned by the Java caller.
		/// </summary>
		static IntPtr n_CreateDataForCache_Lin_dormetra_cube_cache_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Cache.IQueryHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.IQueryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Cache.Query p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string, and that handle is what Java
			// receives as the result.
			IntPtr __ret = JNIEnv.NewString (__this.CreateDataForCache (p0));
			return __ret;
		}

		/// <summary>
		/// The method ID is looked up once per invoker on the first call and reused after that.
		/// </summary>
		IntPtr id_createDataForCache_Lin_dormetra_cube_cache_Query_;
		public unsafe string CreateDataForCache (global::IN.Dormetra.Cube.Cache.Query p0)
		{
			if (id_createDataForCache_Lin_dormetra_cube_cache_Query_ == IntPtr.Zero)
				id_createDataForCache_Lin_dormetra_cube_cache_Query_ = JNIEnv.GetMethodID (class_ref, "createDataForCache", "(Lin/dormetra/cube/cache/Query;)Ljava/lang/String;");
			// One JValue per Java parameter, in the order given by the signature string.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the returned local reference to GetString, which converts it
			// to a managed string and releases it.
			var __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle,  id_createDataForCache_Lin_dormetra_cube_cache_Query_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		static Delegate cb_onQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_Z;
		static Delegate GetOnQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_ZHandler ()
		{
			if (cb_onQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_Z == null)
				cb_onQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_Z);
			return cb_onQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_Z;
		}

		/// <summary>
		/// The bool comes in directly as the Z argument, while the enum value and the Object
		/// argument arrive as handles that need wrapping.
		/// </summary>
		static void n_OnQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::IN.Dormetra.Cube.Cache.IQueryHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.IQueryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The RequestType constant is resolved to its managed peer just like any other Java
			// object.
			global::IN.Dormetra.Cube.Cache.Query.RequestType p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query.RequestType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnQueryFinish (p0, p1, p2);
		}

		IntPtr id_onQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_Z;
		public unsafe void OnQueryFinish (global::IN.Dormetra.Cube.Cache.Query.RequestType p0, global::Java.Lang.Object p1, bool p2)
		{
			if (id_onQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_Z == IntPtr.Zero)
				id_onQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_Z = JNIEnv.GetMethodID (class_ref, "onQueryFinish", "(Lin/dormetra/cube/cache/Query$RequestType;Ljava/lang/Object;Z)V");
			// The managed object needs a temporary local reference before it can go into a JValue,
			// while p0 goes in directly as the object.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_Z, __args);
			// Deleting the temporary reference after the call keeps repeated calls from filling
			// the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_;
		/// <summary>
		/// Built once and cached, in the same way as the createDataForCache handler.
		/// </summary>
		static Delegate GetProcessRawDataFromCache_Lin_dormetra_cube_request_JsonData_Handler ()
		{
			if (cb_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_ == null)
				cb_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessRawDataFromCache_Lin_dormetra_cube_request_JsonData_);
			return cb_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_;
		}

		static IntPtr n_ProcessRawDataFromCache_Lin_dormetra_cube_request_JsonData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Cache.IQueryHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.IQueryHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Request.JsonData p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.JsonData> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which is handed back to
			// Java as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProcessRawDataFromCache (p0));
			return __ret;
		}

		IntPtr id_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_;
		public unsafe global::Java.Lang.Object ProcessRawDataFromCache (global::IN.Dormetra.Cube.Request.JsonData p0)
		{
			if (id_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_ == IntPtr.Zero)
				id_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_ = JNIEnv.GetMethodID (class_ref, "processRawDataFromCache", "(Lin/dormetra/cube/request/JsonData;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is wrapped in a managed Java.Lang.Object, and
			// TransferLocalRef makes that wrapper its owner.
			var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle,  id_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}
	/// <summary>
	/// Resolved once when the type is initialised; Validate tests each incoming handle against this
	/// interface class.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/cache/QueryHandler");
	}
}
