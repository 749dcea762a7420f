/*
 * Exposes a Java cache-query object to C# through JNI. Each member looks up its Java method or
 * field once, keeps the ID in a static field, and calls into the Java object behind Handle. Calls
 * go both ways: C# callers reach Java through the public virtual members, and Java reaches C#
 * overrides through the static n_ callbacks, whose delegates the Get...Handler methods build once
 * and cache. Every instance member compares GetType() with ThresholdType to choose a virtual or a
 * non-virtual Java call. The nested RequestType wraps a Java enum with four constants, valueOf and
 * values.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']"
	[global::Android.Runtime.Register ("in/dormetra/cube/cache/Query", DoNotGenerateAcw=true)]
	public class Query : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference for the Java Query class. It is shared by all instances
		/// and is filled in by FindClass on first use, so the lookup by name happens once rather
		/// than on every call.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class resolves against this class reference. Passing
		/// java_class_handle by ref lets FindClass store the reference it finds and return the
		/// stored one on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/cache/Query", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the runtime the Java class that a non-virtual call must target when the managed
		/// type is a subclass of Query.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this type with GetType(). When they are equal the instance is a
		/// plain Query wrapper, and any other result means a C# subclass is involved.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Query); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether the new
		/// wrapper takes over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected Query (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate that Java uses to call the managed AssertInitDataPath getter. It
		/// stays null until GetGetAssertInitDataPathHandler first runs.
		/// </summary>
		static Delegate cb_getAssertInitDataPath;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter below. It builds the delegate once through
		/// JNINativeWrapper, which wraps the callback so that managed exceptions are handled at the
		/// JNI boundary, and then returns the cached instance.
		/// </summary>
		static Delegate GetGetAssertInitDataPathHandler ()
		{
			if (cb_getAssertInitDataPath == null)
				cb_getAssertInitDataPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAssertInitDataPath);
			return cb_getAssertInitDataPath;
		}

		/// <summary>
		/// Entry point when Java calls getAssertInitDataPath on an object backed by a C# subclass.
		/// It finds the managed peer for native__this, reads the virtual property so that any
		/// override runs, and converts the resulting string back to a Java string.
		/// </summary>
		static IntPtr n_GetAssertInitDataPath (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller for the
			// length of the call, so the wrapper must not delete it.
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new local reference, and that reference becomes the return value
			// handed back to Java.
			return JNIEnv.NewString (__this.AssertInitDataPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the JNI method ID for getAssertInitDataPath. It stays IntPtr.Zero until the first
		/// read of the property.
		/// </summary>
		static IntPtr id_getAssertInitDataPath;
		public virtual unsafe string AssertInitDataPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='getAssertInitDataPath' and count(parameter)=0]"
			[Register ("getAssertInitDataPath", "()Ljava/lang/String;", "GetGetAssertInitDataPathHandler")]
			get {
				const string __id = "getAssertInitDataPath.()Ljava/lang/String;";
			
			
				// Looks up the method ID lazily, once per process, against Query's own class
				// reference.
				if (id_getAssertInitDataPath == IntPtr.Zero)
					id_getAssertInitDataPath = JNIEnv.GetMethodID (class_ref, "getAssertInitDataPath", "()Ljava/lang/String;");
			
				// For a plain Query the call dispatches virtually in Java. For a C# subclass, a
				// virtual call would land in a Java override that calls straight back into this
				// managed property and recurse, so the base Java implementation is called
				// non-virtually on ThresholdClass instead. That branch looks up its method ID
				// afresh on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAssertInitDataPath), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAssertInitDataPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach the managed CacheKey getter.
		/// </summary>
		static Delegate cb_getCacheKey;
#pragma warning disable 0169
		static Delegate GetGetCacheKeyHandler ()
		{
			if (cb_getCacheKey == null)
				cb_getCacheKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheKey);
			return cb_getCacheKey;
		}

		/// <summary>
		/// Called from Java for getCacheKey. It reads the virtual CacheKey property on the managed
		/// peer and returns the value as a new Java string reference.
		/// </summary>
		static IntPtr n_GetCacheKey (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CacheKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for getCacheKey, resolved on the first read of CacheKey.
		/// </summary>
		static IntPtr id_getCacheKey;
		public virtual unsafe string CacheKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='getCacheKey' and count(parameter)=0]"
			[Register ("getCacheKey", "()Ljava/lang/String;", "GetGetCacheKeyHandler")]
			get {
				const string __id = "getCacheKey.()Ljava/lang/String;";
			
			
				if (id_getCacheKey == IntPtr.Zero)
					id_getCacheKey = JNIEnv.GetMethodID (class_ref, "getCacheKey", "()Ljava/lang/String;");
			
				// The same dispatch rule as AssertInitDataPath applies here. In either branch
				// GetString takes ownership of the returned local reference through
				// TransferLocalRef and frees it after copying the text into a C# string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCacheKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the getCacheTime callback. Its signature returns a long
		/// directly, so no reference handling is involved.
		/// </summary>
		static Delegate cb_getCacheTime;
#pragma warning disable 0169
		static Delegate GetGetCacheTimeHandler ()
		{
			if (cb_getCacheTime == null)
				cb_getCacheTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCacheTime);
			return cb_getCacheTime;
		}

		/// <summary>
		/// Returns the managed CacheTime value to Java unchanged. A Java long and a C# long are
		/// both 64-bit, so no conversion or range check is needed.
		/// </summary>
		static long n_GetCacheTime (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for getCacheTime, whose JNI signature ()J means no arguments and a
		/// Java long result.
		/// </summary>
		static IntPtr id_getCacheTime;
		public virtual unsafe long CacheTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='getCacheTime' and count(parameter)=0]"
			[Register ("getCacheTime", "()J", "GetGetCacheTimeHandler")]
			get {
				const string __id = "getCacheTime.()J";
			
			
				if (id_getCacheTime == IntPtr.Zero)
					id_getCacheTime = JNIEnv.GetMethodID (class_ref, "getCacheTime", "()J");
			
				// A primitive result comes back by value, so this branch has no local reference to
				// release, unlike the string getters above.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getCacheTime);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheTime", "()J"));
			}
		}

		/// <summary>
		/// Caches the delegate for the cacheIsDisabled callback, which returns a bool to Java.
		/// </summary>
		static Delegate cb_cacheIsDisabled;
#pragma warning disable 0169
		static Delegate GetCacheIsDisabledHandler ()
		{
			if (cb_cacheIsDisabled == null)
				cb_cacheIsDisabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CacheIsDisabled);
			return cb_cacheIsDisabled;
		}

		/// <summary>
		/// Java calls this for cacheIsDisabled on a subclassed object. It forwards to the virtual
		/// CacheIsDisabled method so that a C# override decides the answer.
		/// </summary>
		static bool n_CacheIsDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheIsDisabled ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for cacheIsDisabled, whose signature ()Z means it returns a Java
		/// boolean.
		/// </summary>
		static IntPtr id_cacheIsDisabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='cacheIsDisabled' and count(parameter)=0]"
		[Register ("cacheIsDisabled", "()Z", "GetCacheIsDisabledHandler")]
		public virtual unsafe bool CacheIsDisabled ()
		{
			const string __id = "cacheIsDisabled.()Z";
			
			if (id_cacheIsDisabled == IntPtr.Zero)
				id_cacheIsDisabled = JNIEnv.GetMethodID (class_ref, "cacheIsDisabled", "()Z");

			// The boolean result is read by value. A C# subclass is sent to the Java base
			// implementation non-virtually so that the call cannot loop back into its own
			// override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_cacheIsDisabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cacheIsDisabled", "()Z"));
		}

		/// <summary>
		/// Caches the delegate for the continueAfterCreateData callback. Because it is an Action,
		/// the Java method returns nothing.
		/// </summary>
		static Delegate cb_continueAfterCreateData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContinueAfterCreateData_Ljava_lang_String_Handler ()
		{
			if (cb_continueAfterCreateData_Ljava_lang_String_ == null)
				cb_continueAfterCreateData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContinueAfterCreateData_Ljava_lang_String_);
			return cb_continueAfterCreateData_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to C# and calls the virtual ContinueAfterCreateData,
		/// so a managed override receives the plain string.
		/// </summary>
		static void n_ContinueAfterCreateData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with the Java caller. GetString only
			// copies the characters out of it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ContinueAfterCreateData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for continueAfterCreateData(String), resolved on the first call.
		/// </summary>
		static IntPtr id_continueAfterCreateData_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='continueAfterCreateData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("continueAfterCreateData", "(Ljava/lang/String;)V", "GetContinueAfterCreateData_Ljava_lang_String_Handler")]
		public virtual unsafe void ContinueAfterCreateData (string p0)
		{
			const string __id = "continueAfterCreateData.(Ljava/lang/String;)V";
			
			if (id_continueAfterCreateData_Ljava_lang_String_ == IntPtr.Zero)
				id_continueAfterCreateData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "continueAfterCreateData", "(Ljava/lang/String;)V");
			// NewString makes a JNI local reference for p0. The finally block deletes it even if
			// the Java call throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array lives on the stack for this call only. JNI reads it during
				// the call and does not keep it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_continueAfterCreateData_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "continueAfterCreateData", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the three-argument onCacheData callback: a CacheResultType, an
		/// arbitrary Java object and a boolean.
		/// </summary>
		static Delegate cb_onCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_Z;
#pragma warning disable 0169
		static Delegate GetOnCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_ZHandler ()
		{
			if (cb_onCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_Z == null)
				cb_onCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_Z);
			return cb_onCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_Z;
		}

		/// <summary>
		/// Java calls this for onCacheData. The two object arguments are wrapped as managed peers
		/// and the boolean passes through unchanged before the virtual OnCacheData runs.
		/// </summary>
		static void n_OnCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both object arguments use DoNotTransfer because their references belong to the Java
			// caller for the duration of the call.
			global::IN.Dormetra.Cube.Cache.CacheResultType p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheResultType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCacheData (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for onCacheData. Its long signature names both parameter types, so a
		/// Java overload with different types would not match this ID.
		/// </summary>
		static IntPtr id_onCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='onCacheData' and count(parameter)=3 and parameter[1][@type='in.dormetra.cube.cache.CacheResultType'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean']]"
		[Register ("onCacheData", "(Lin/dormetra/cube/cache/CacheResultType;Ljava/lang/Object;Z)V", "GetOnCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_ZHandler")]
		public virtual unsafe void OnCacheData (global::IN.Dormetra.Cube.Cache.CacheResultType p0, global::Java.Lang.Object p1, bool p2)
		{
			const string __id = "onCacheData.(Lin/dormetra/cube/cache/CacheResultType;Ljava/lang/Object;Z)V";
			
			if (id_onCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_Z == IntPtr.Zero)
				id_onCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_Z = JNIEnv.GetMethodID (class_ref, "onCacheData", "(Lin/dormetra/cube/cache/CacheResultType;Ljava/lang/Object;Z)V");
			// ToLocalJniHandle makes a fresh local reference for p1 that this method owns, and the
			// finally block below releases it.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				// p0 is wrapped straight into a JValue from its existing handle without a new
				// local reference, which is why the finally block deletes only native_p1.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onCacheData_Lin_dormetra_cube_cache_CacheResultType_Ljava_lang_Object_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCacheData", "(Lin/dormetra/cube/cache/CacheResultType;Ljava/lang/Object;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the delegate for processRawDataFromCache. That callback takes one Java object and
		/// returns another.
		/// </summary>
		static Delegate cb_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_;
#pragma warning disable 0169
		static Delegate GetProcessRawDataFromCache_Lin_dormetra_cube_request_JsonData_Handler ()
		{
			if (cb_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_ == null)
				cb_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessRawDataFromCache_Lin_dormetra_cube_request_JsonData_);
			return cb_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_;
		}

		/// <summary>
		/// Java calls this for processRawDataFromCache. It wraps the JsonData argument and runs the
		/// virtual managed method.
		/// </summary>
		static IntPtr n_ProcessRawDataFromCache_Lin_dormetra_cube_request_JsonData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Request.JsonData p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.JsonData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.ProcessRawDataFromCache (p0);
			// The managed result goes back to Java as a new local reference made by
			// ToLocalJniHandle, which the Java side then receives as the return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for processRawDataFromCache(JsonData), resolved on the first call.
		/// </summary>
		static IntPtr id_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='processRawDataFromCache' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.request.JsonData']]"
		[Register ("processRawDataFromCache", "(Lin/dormetra/cube/request/JsonData;)Ljava/lang/Object;", "GetProcessRawDataFromCache_Lin_dormetra_cube_request_JsonData_Handler")]
		public virtual unsafe global::Java.Lang.Object ProcessRawDataFromCache (global::IN.Dormetra.Cube.Request.JsonData p0)
		{
			const string __id = "processRawDataFromCache.(Lin/dormetra/cube/request/JsonData;)Ljava/lang/Object;";
			
			if (id_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_ == IntPtr.Zero)
				id_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_ = JNIEnv.GetMethodID (class_ref, "processRawDataFromCache", "(Lin/dormetra/cube/request/JsonData;)Ljava/lang/Object;");
			// No finally block is needed here because no local reference is created for the
			// argument. The JValue carries p0's existing handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Java.Lang.Object __ret;
			// The returned Java object is wrapped as a general Java.Lang.Object, and
			// TransferLocalRef hands ownership of the local reference to that wrapper. Callers
			// must cast or convert it to the concrete type they expect.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_processRawDataFromCache_Lin_dormetra_cube_request_JsonData_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processRawDataFromCache", "(Lin/dormetra/cube/request/JsonData;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for Java's query() callback. That method is exposed in C# under the
		/// name InvokeQuery.
		/// </summary>
		static Delegate cb_query;
#pragma warning disable 0169
		static Delegate GetInvokeQueryHandler ()
		{
			if (cb_query == null)
				cb_query = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvokeQuery);
			return cb_query;
		}

		/// <summary>
		/// Java calls this for query(). It forwards to the virtual InvokeQuery so that a C#
		/// override runs.
		/// </summary>
		static void n_InvokeQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvokeQuery ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for the Java method query with signature ()V. The Register attribute
		/// below ties that Java name to InvokeQuery.
		/// </summary>
		static IntPtr id_query;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='query' and count(parameter)=0]"
		[Register ("query", "()V", "GetInvokeQueryHandler")]
		public virtual unsafe void InvokeQuery ()
		{
			const string __id = "query.()V";
			
			if (id_query == IntPtr.Zero)
				id_query = JNIEnv.GetMethodID (class_ref, "query", "()V");

			// query() takes no arguments and returns nothing, so the only work is choosing between
			// virtual and non-virtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_query);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "query", "()V"));
		}

		/// <summary>
		/// Caches the delegate for the querySync callback, which returns an object to Java.
		/// </summary>
		static Delegate cb_querySync;
#pragma warning disable 0169
		static Delegate GetQuerySyncHandler ()
		{
			if (cb_querySync == null)
				cb_querySync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_QuerySync);
			return cb_querySync;
		}

		/// <summary>
		/// Java calls this for querySync. It runs the virtual QuerySync and returns the result to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_QuerySync (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.QuerySync ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for querySync(), which returns a java.lang.Object.
		/// </summary>
		static IntPtr id_querySync;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='querySync' and count(parameter)=0]"
		[Register ("querySync", "()Ljava/lang/Object;", "GetQuerySyncHandler")]
		public virtual unsafe global::Java.Lang.Object QuerySync ()
		{
			const string __id = "querySync.()Ljava/lang/Object;";
			
			if (id_querySync == IntPtr.Zero)
				id_querySync = JNIEnv.GetMethodID (class_ref, "querySync", "()Ljava/lang/Object;");

			// The result is wrapped as a general Java.Lang.Object, with ownership of the local
			// reference handed to that wrapper through TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_querySync), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "querySync", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for the setAssertInitDataPath callback. The callback returns a Query
		/// reference to Java.
		/// </summary>
		static Delegate cb_setAssertInitDataPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAssertInitDataPath_Ljava_lang_String_Handler ()
		{
			if (cb_setAssertInitDataPath_Ljava_lang_String_ == null)
				cb_setAssertInitDataPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAssertInitDataPath_Ljava_lang_String_);
			return cb_setAssertInitDataPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for setAssertInitDataPath. It converts the string argument, calls the
		/// virtual setter and returns the Query it gets back as a new local reference.
		/// </summary>
		static IntPtr n_SetAssertInitDataPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Cache.Query __ret = __this.SetAssertInitDataPath (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for setAssertInitDataPath(String), whose Java return type is Query.
		/// </summary>
		static IntPtr id_setAssertInitDataPath_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='setAssertInitDataPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAssertInitDataPath", "(Ljava/lang/String;)Lin/dormetra/cube/cache/Query;", "GetSetAssertInitDataPath_Ljava_lang_String_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Cache.Query SetAssertInitDataPath (string p0)
		{
			// The setter returns whatever Query the Java method returns, wrapped as a managed
			// peer. Its result type allows calls to be chained.
			const string __id = "setAssertInitDataPath.(Ljava/lang/String;)Lin/dormetra/cube/cache/Query;";
			
			if (id_setAssertInitDataPath_Ljava_lang_String_ == IntPtr.Zero)
				id_setAssertInitDataPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAssertInitDataPath", "(Ljava/lang/String;)Lin/dormetra/cube/cache/Query;");
			// The string argument becomes a local reference that the finally block frees. The
			// return statement inside the try still runs that cleanup first.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::IN.Dormetra.Cube.Cache.Query __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (JNIEnv.CallObjectMethod  (Handle, id_setAssertInitDataPath_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAssertInitDataPath", "(Ljava/lang/String;)Lin/dormetra/cube/cache/Query;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the setCacheKey callback.
		/// </summary>
		static Delegate cb_setCacheKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCacheKey_Ljava_lang_String_Handler ()
		{
			if (cb_setCacheKey_Ljava_lang_String_ == null)
				cb_setCacheKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCacheKey_Ljava_lang_String_);
			return cb_setCacheKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for setCacheKey. It copies the Java string into C#, runs the virtual
		/// SetCacheKey and hands the returned Query back as a new local reference.
		/// </summary>
		static IntPtr n_SetCacheKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Cache.Query __ret = __this.SetCacheKey (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for setCacheKey(String), resolved on the first call.
		/// </summary>
		static IntPtr id_setCacheKey_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='setCacheKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCacheKey", "(Ljava/lang/String;)Lin/dormetra/cube/cache/Query;", "GetSetCacheKey_Ljava_lang_String_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Cache.Query SetCacheKey (string p0)
		{
			const string __id = "setCacheKey.(Ljava/lang/String;)Lin/dormetra/cube/cache/Query;";
			
			if (id_setCacheKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setCacheKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCacheKey", "(Ljava/lang/String;)Lin/dormetra/cube/cache/Query;");
			// NewString creates the Java copy of the key as a local reference, and the finally
			// block releases it on every exit path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::IN.Dormetra.Cube.Cache.Query __ret;
				// The Query that Java returns is wrapped with TransferLocalRef, so the wrapper
				// owns that reference and nothing else deletes it here.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (JNIEnv.CallObjectMethod  (Handle, id_setCacheKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheKey", "(Ljava/lang/String;)Lin/dormetra/cube/cache/Query;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for setCacheTime. Its long parameter arrives from Java by value.
		/// </summary>
		static Delegate cb_setCacheTime_J;
#pragma warning disable 0169
		static Delegate GetSetCacheTime_JHandler ()
		{
			if (cb_setCacheTime_J == null)
				cb_setCacheTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetCacheTime_J);
			return cb_setCacheTime_J;
		}

		/// <summary>
		/// Java calls this for setCacheTime. The 64-bit value goes straight to the virtual
		/// SetCacheTime without conversion.
		/// </summary>
		static IntPtr n_SetCacheTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Cache.Query __ret = __this.SetCacheTime (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for setCacheTime, whose signature (J) means a single Java long
		/// parameter.
		/// </summary>
		static IntPtr id_setCacheTime_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='setCacheTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setCacheTime", "(J)Lin/dormetra/cube/cache/Query;", "GetSetCacheTime_JHandler")]
		public virtual unsafe global::IN.Dormetra.Cube.Cache.Query SetCacheTime (long p0)
		{
			const string __id = "setCacheTime.(J)Lin/dormetra/cube/cache/Query;";
			
			if (id_setCacheTime_J == IntPtr.Zero)
				id_setCacheTime_J = JNIEnv.GetMethodID (class_ref, "setCacheTime", "(J)Lin/dormetra/cube/cache/Query;");
			// A long argument needs no local reference, so unlike the string setters this method
			// has no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (JNIEnv.CallObjectMethod  (Handle, id_setCacheTime_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheTime", "(J)Lin/dormetra/cube/cache/Query;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for the setDisableCache callback.
		/// </summary>
		static Delegate cb_setDisableCache_Z;
#pragma warning disable 0169
		static Delegate GetSetDisableCache_ZHandler ()
		{
			if (cb_setDisableCache_Z == null)
				cb_setDisableCache_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetDisableCache_Z);
			return cb_setDisableCache_Z;
		}

		/// <summary>
		/// Java calls this for setDisableCache. It passes the boolean to the virtual
		/// SetDisableCache and returns the resulting Query as a local reference.
		/// </summary>
		static IntPtr n_SetDisableCache_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Cache.Query __ret = __this.SetDisableCache (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for setDisableCache(boolean). Its Java counterpart for reading the
		/// flag is cacheIsDisabled.
		/// </summary>
		static IntPtr id_setDisableCache_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='setDisableCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDisableCache", "(Z)Lin/dormetra/cube/cache/Query;", "GetSetDisableCache_ZHandler")]
		public virtual unsafe global::IN.Dormetra.Cube.Cache.Query SetDisableCache (bool p0)
		{
			const string __id = "setDisableCache.(Z)Lin/dormetra/cube/cache/Query;";
			
			if (id_setDisableCache_Z == IntPtr.Zero)
				id_setDisableCache_Z = JNIEnv.GetMethodID (class_ref, "setDisableCache", "(Z)Lin/dormetra/cube/cache/Query;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The boolean goes by value in the JValue. The Query result is wrapped with
			// TransferLocalRef, so the managed wrapper becomes the owner of that reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (JNIEnv.CallObjectMethod  (Handle, id_setDisableCache_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisableCache", "(Z)Lin/dormetra/cube/cache/Query;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for setHandler. That Java method takes a QueryHandler and returns
		/// nothing.
		/// </summary>
		static Delegate cb_setHandler_Lin_dormetra_cube_cache_QueryHandler_;
#pragma warning disable 0169
		static Delegate GetSetHandler_Lin_dormetra_cube_cache_QueryHandler_Handler ()
		{
			if (cb_setHandler_Lin_dormetra_cube_cache_QueryHandler_ == null)
				cb_setHandler_Lin_dormetra_cube_cache_QueryHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHandler_Lin_dormetra_cube_cache_QueryHandler_);
			return cb_setHandler_Lin_dormetra_cube_cache_QueryHandler_;
		}

		/// <summary>
		/// Java calls this for setHandler. It wraps the handler reference as the IQueryHandler
		/// interface before calling the virtual SetHandler.
		/// </summary>
		static void n_SetHandler_Lin_dormetra_cube_cache_QueryHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Cache.IQueryHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.IQueryHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHandler (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for setHandler. In Java the parameter type is QueryHandler, which
		/// appears on the C# side as IQueryHandler.
		/// </summary>
		static IntPtr id_setHandler_Lin_dormetra_cube_cache_QueryHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='setHandler' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.cache.QueryHandler']]"
		[Register ("setHandler", "(Lin/dormetra/cube/cache/QueryHandler;)V", "GetSetHandler_Lin_dormetra_cube_cache_QueryHandler_Handler")]
		public virtual unsafe void SetHandler (global::IN.Dormetra.Cube.Cache.IQueryHandler p0)
		{
			const string __id = "setHandler.(Lin/dormetra/cube/cache/QueryHandler;)V";
			
			if (id_setHandler_Lin_dormetra_cube_cache_QueryHandler_ == IntPtr.Zero)
				id_setHandler_Lin_dormetra_cube_cache_QueryHandler_ = JNIEnv.GetMethodID (class_ref, "setHandler", "(Lin/dormetra/cube/cache/QueryHandler;)V");
			// The handler is passed through its existing JNI handle in the JValue, so no reference
			// is created here and none needs deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHandler_Lin_dormetra_cube_cache_QueryHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHandler", "(Lin/dormetra/cube/cache/QueryHandler;)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for the setUseCacheAnyway callback.
		/// </summary>
		static Delegate cb_setUseCacheAnyway_Z;
#pragma warning disable 0169
		static Delegate GetSetUseCacheAnyway_ZHandler ()
		{
			if (cb_setUseCacheAnyway_Z == null)
				cb_setUseCacheAnyway_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetUseCacheAnyway_Z);
			return cb_setUseCacheAnyway_Z;
		}

		/// <summary>
		/// Java calls this for setUseCacheAnyway. It forwards the boolean to the virtual setter and
		/// returns the Query it gets back as a new local reference.
		/// </summary>
		static IntPtr n_SetUseCacheAnyway_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Cache.Query __ret = __this.SetUseCacheAnyway (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for setUseCacheAnyway(boolean). Its Java counterpart for reading the
		/// flag is useCacheAnyway.
		/// </summary>
		static IntPtr id_setUseCacheAnyway_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='setUseCacheAnyway' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseCacheAnyway", "(Z)Lin/dormetra/cube/cache/Query;", "GetSetUseCacheAnyway_ZHandler")]
		public virtual unsafe global::IN.Dormetra.Cube.Cache.Query SetUseCacheAnyway (bool p0)
		{
			const string __id = "setUseCacheAnyway.(Z)Lin/dormetra/cube/cache/Query;";
			
			if (id_setUseCacheAnyway_Z == IntPtr.Zero)
				id_setUseCacheAnyway_Z = JNIEnv.GetMethodID (class_ref, "setUseCacheAnyway", "(Z)Lin/dormetra/cube/cache/Query;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (JNIEnv.CallObjectMethod  (Handle, id_setUseCacheAnyway_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseCacheAnyway", "(Z)Lin/dormetra/cube/cache/Query;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for the useCacheAnyway callback, which returns a bool.
		/// </summary>
		static Delegate cb_useCacheAnyway;
#pragma warning disable 0169
		static Delegate GetUseCacheAnywayHandler ()
		{
			if (cb_useCacheAnyway == null)
				cb_useCacheAnyway = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseCacheAnyway);
			return cb_useCacheAnyway;
		}

		/// <summary>
		/// Java calls this for useCacheAnyway. It returns whatever the virtual managed
		/// UseCacheAnyway method reports.
		/// </summary>
		static bool n_UseCacheAnyway (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Cache.Query __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseCacheAnyway ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID for useCacheAnyway with signature ()Z. Inside RequestType, a static
		/// property of the same C# name reads an enum constant instead.
		/// </summary>
		static IntPtr id_useCacheAnyway;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query']/method[@name='useCacheAnyway' and count(parameter)=0]"
		[Register ("useCacheAnyway", "()Z", "GetUseCacheAnywayHandler")]
		public virtual unsafe bool UseCacheAnyway ()
		{
			const string __id = "useCacheAnyway.()Z";
			
			if (id_useCacheAnyway == IntPtr.Zero)
				id_useCacheAnyway = JNIEnv.GetMethodID (class_ref, "useCacheAnyway", "()Z");

			// The flag is read by value with the same virtual or non-virtual choice used
			// throughout the class.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_useCacheAnyway);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useCacheAnyway", "()Z"));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query.RequestType']"
		[global::Android.Runtime.Register ("in/dormetra/cube/cache/Query$RequestType", DoNotGenerateAcw=true)]
		public sealed class RequestType : global::Java.Lang.Enum {

			/// <summary>
			/// These four static fields cache JNI field IDs, one for each enum constant. Each stays
			/// IntPtr.Zero until its constant is first read.
			/// </summary>
			static IntPtr FAIL_jfieldId;
			static IntPtr USE_CACHE_ANYWAY_jfieldId;
			static IntPtr USE_CACHE_NOT_EXPIRED_jfieldId;
			static IntPtr USE_DATA_CREATED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query.RequestType']/field[@name='FAIL']"
			[Register ("FAIL")]
			public static global::IN.Dormetra.Cube.Cache.Query.RequestType Fail {
				// On every read this getter fetches the static field again and wraps the result
				// with TransferLocalRef. Only the field ID is cached, never the constant object
				// itself.
				get {
					if (FAIL_jfieldId == IntPtr.Zero)
						FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAIL", "Lin/dormetra/cube/cache/Query$RequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAIL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query.RequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query.RequestType']/field[@name='USE_CACHE_ANYWAY']"
			[Register ("USE_CACHE_ANYWAY")]
			public static global::IN.Dormetra.Cube.Cache.Query.RequestType UseCacheAnyway {
				// Reads the Java constant USE_CACHE_ANYWAY the same way. Here class_ref means
				// RequestType's own class reference, not the outer Query's.
				get {
					if (USE_CACHE_ANYWAY_jfieldId == IntPtr.Zero)
						USE_CACHE_ANYWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_CACHE_ANYWAY", "Lin/dormetra/cube/cache/Query$RequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USE_CACHE_ANYWAY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query.RequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query.RequestType']/field[@name='USE_CACHE_NOT_EXPIRED']"
			[Register ("USE_CACHE_NOT_EXPIRED")]
			public static global::IN.Dormetra.Cube.Cache.Query.RequestType UseCacheNotExpired {
				// Reads USE_CACHE_NOT_EXPIRED. The field ID is looked up against the nested class
				// reference, since the constant is declared on Query$RequestType.
				get {
					if (USE_CACHE_NOT_EXPIRED_jfieldId == IntPtr.Zero)
						USE_CACHE_NOT_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_CACHE_NOT_EXPIRED", "Lin/dormetra/cube/cache/Query$RequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USE_CACHE_NOT_EXPIRED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query.RequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query.RequestType']/field[@name='USE_DATA_CREATED']"
			[Register ("USE_DATA_CREATED")]
			public static global::IN.Dormetra.Cube.Cache.Query.RequestType UseDataCreated {
				// Reads USE_DATA_CREATED. Like the other constants it uses the JNI type signature
				// of the nested enum class.
				get {
					if (USE_DATA_CREATED_jfieldId == IntPtr.Zero)
						USE_DATA_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_DATA_CREATED", "Lin/dormetra/cube/cache/Query$RequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USE_DATA_CREATED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query.RequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This handle is separate from the outer Query.java_class_handle, because the nested
			/// class is a distinct Java class, Query$RequestType.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// This property hides the outer class_ref, so every lookup inside RequestType resolves
			/// against the enum class. Removing it would send these lookups to Query, which does
			/// not declare these fields.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("in/dormetra/cube/cache/Query$RequestType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Holds the static method ID for the enum's valueOf(String), resolved on the first
			/// call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query.RequestType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lin/dormetra/cube/cache/Query$RequestType;", "")]
			public static unsafe global::IN.Dormetra.Cube.Cache.Query.RequestType ValueOf (string p0)
			{
				// Java's enum valueOf throws for a name that matches no constant. A failed lookup
				// therefore shows up as an exception from this call, not as a null result.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lin/dormetra/cube/cache/Query$RequestType;");
				// The name string is a local reference, and the finally block frees it after the
				// static call, including when the call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::IN.Dormetra.Cube.Cache.Query.RequestType __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.Query.RequestType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Holds the static method ID for values(), resolved on the first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='Query.RequestType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lin/dormetra/cube/cache/Query$RequestType;", "")]
			public static unsafe global::IN.Dormetra.Cube.Cache.Query.RequestType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lin/dormetra/cube/cache/Query$RequestType;");
				// Java's values() returns a new array on each call. GetArray copies its elements
				// into a managed RequestType array and takes ownership of the Java array's local
				// reference through TransferLocalRef.
				return (global::IN.Dormetra.Cube.Cache.Query.RequestType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IN.Dormetra.Cube.Cache.Query.RequestType));
			}

			/// <summary>
			/// The constructor is internal, so enum peers are made only by wrapping existing Java
			/// constants, through the getters above or GetObject, and never by constructing new
			/// ones from outside this assembly.
			/// </summary>
			internal RequestType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Points non-virtual dispatch at the enum class. RequestType is sealed, so GetType()
			/// can never differ from ThresholdType here.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// This is the type the runtime compares with GetType(). Because the class is sealed
			/// the two always match, so enum calls never take the non-virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RequestType); }
			}
		}
	}
}
