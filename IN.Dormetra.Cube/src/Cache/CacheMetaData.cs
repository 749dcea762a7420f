/*
 * Exposes the Java class in.dormetra.cube.cache.CacheMetaData to managed code through JNI, with
 * four read-only properties (CacheData, Data, Size, Time) and three static factories. Each
 * property getter looks up and caches its Java method ID on first use, then calls into Java and
 * converts the result to a managed value. A Java-to-managed path also exists: each Register
 * attribute names a Get…Handler method whose delegate lets Java reach the n_… callback, which
 * finds the managed peer and reads the same property. The factories call static Java methods and
 * wrap the returned reference.
 */
using System;
using System.Text;
using Android.Runtime;

namespace IN.Dormetra.Cube.Cache {
	// Metadata.xml XPath type reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheMetaData']"
	[global::Android.Runtime.Register ("in/dormetra/cube/cache/CacheMetaData", DoNotGenerateAcw=true)]
	public class CacheMetaData : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has filled it, so later lookups reuse it;
		/// IntPtr.Zero means not yet looked up.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the resolved class in
				// java_class_handle, so only the first access pays for the lookup.
				return JNIEnv.FindClass ("in/dormetra/cube/cache/CacheMetaData", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets the getters tell an instance of exactly this type
		/// from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CacheMetaData); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected CacheMetaData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached so JNINativeWrapper.CreateDelegate runs at most once for this callback.
		/// </summary>
		static Delegate cb_getCacheData;
#pragma warning disable 0169
		static Delegate GetGetCacheDataHandler ()
		{
			// The cast picks the JNI shape (env, this) returning a Java reference, which must
			// match n_GetCacheData's signature.
			if (cb_getCacheData == null)
				cb_getCacheData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCacheData);
			return cb_getCacheData;
		}

		static IntPtr n_GetCacheData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; the wrapper
			// must not release it.
			global::IN.Dormetra.Cube.Cache.CacheMetaData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property here runs any managed override, and NewString hands Java a
			// fresh local reference to the string.
			return JNIEnv.NewString (__this.CacheData);
		}
#pragma warning restore 0169

		static IntPtr id_getCacheData;
		public virtual unsafe string CacheData {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheMetaData']/method[@name='getCacheData' and count(parameter)=0]"
			[Register ("getCacheData", "()Ljava/lang/String;", "GetGetCacheDataHandler")]
			get {
				// Method IDs stay valid while the class is loaded, so the ID is fetched once and
				// reused.
				if (id_getCacheData == IntPtr.Zero)
					id_getCacheData = JNIEnv.GetMethodID (class_ref, "getCacheData", "()Ljava/lang/String;");
				// For a managed subclass, a virtual call would route back into its override; the
				// non-virtual call on this class runs the Java implementation directly, and that
				// ID is fetched on each call rather than cached.
				if (GetType () != ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheData", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCacheData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Cache.CacheMetaData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_GetCacheData, reading Data instead.
			return JNIEnv.NewString (__this.Data);
		}
#pragma warning restore 0169

		static IntPtr id_getData;
		public virtual unsafe string Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheMetaData']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Ljava/lang/String;", "GetGetDataHandler")]
			get {
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Ljava/lang/String;");
				if (GetType () != ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getData", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Cache.CacheMetaData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI unchanged, so no conversion is needed.
			return __this.Size;
		}
#pragma warning restore 0169

		static IntPtr id_getSize;
		public virtual unsafe int Size {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheMetaData']/method[@name='getSize' and count(parameter)=0]"
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				if (GetType () != ThresholdType)
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()I"));
				else
					return JNIEnv.CallIntMethod  (Handle, id_getSize);
			}
		}

		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTime);
			return cb_getTime;
		}

		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Cache.CacheMetaData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheMetaData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A long crosses JNI unchanged, matching the ()J signature of getTime.
			return __this.Time;
		}
#pragma warning restore 0169

		static IntPtr id_getTime;
		public virtual unsafe long Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheMetaData']/method[@name='getTime' and count(parameter)=0]"
			[Register ("getTime", "()J", "GetGetTimeHandler")]
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");
				if (GetType () != ThresholdType)
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTime", "()J"));
				else
					return JNIEnv.CallLongMethod  (Handle, id_getTime);
			}
		}

		static IntPtr id_createForNow_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheMetaData']/method[@name='createForNow' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createForNow", "(Ljava/lang/String;)Lin/dormetra/cube/cache/CacheMetaData;", "")]
		public unsafe static global::IN.Dormetra.Cube.Cache.CacheMetaData CreateForNow (string p0)
		{
			if (id_createForNow_Ljava_lang_String_ == IntPtr.Zero)
				id_createForNow_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createForNow", "(Ljava/lang/String;)Lin/dormetra/cube/cache/CacheMetaData;");
			// Creates a Java string as a local reference that this method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// TransferLocalRef hands the returned local reference to the managed wrapper, so
				// it is not deleted here.
				global::IN.Dormetra.Cube.Cache.CacheMetaData __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheMetaData> (JNIEnv.CallStaticObjectMethod (class_ref, id_createForNow_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even if the Java call throws, so the string's local reference is always
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_createFromJson_Lin_dormetra_cube_request_JsonData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheMetaData']/method[@name='createFromJson' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.request.JsonData']]"
		[Register ("createFromJson", "(Lin/dormetra/cube/request/JsonData;)Lin/dormetra/cube/cache/CacheMetaData;", "")]
		public unsafe static global::IN.Dormetra.Cube.Cache.CacheMetaData CreateFromJson (global::IN.Dormetra.Cube.Request.JsonData p0)
		{
			if (id_createFromJson_Lin_dormetra_cube_request_JsonData_ == IntPtr.Zero)
				id_createFromJson_Lin_dormetra_cube_request_JsonData_ = JNIEnv.GetStaticMethodID (class_ref, "createFromJson", "(Lin/dormetra/cube/request/JsonData;)Lin/dormetra/cube/cache/CacheMetaData;");
			// p0 is already a Java object wrapper, so JValue takes its handle directly and there
			// is no temporary reference to free.
			global::IN.Dormetra.Cube.Cache.CacheMetaData __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheMetaData> (JNIEnv.CallStaticObjectMethod (class_ref, id_createFromJson_Lin_dormetra_cube_request_JsonData_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_createInvalidated_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheMetaData']/method[@name='createInvalidated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createInvalidated", "(Ljava/lang/String;)Lin/dormetra/cube/cache/CacheMetaData;", "")]
		public unsafe static global::IN.Dormetra.Cube.Cache.CacheMetaData CreateInvalidated (string p0)
		{
			if (id_createInvalidated_Ljava_lang_String_ == IntPtr.Zero)
				id_createInvalidated_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createInvalidated", "(Ljava/lang/String;)Lin/dormetra/cube/cache/CacheMetaData;");
			// Same ownership pattern as CreateForNow: a temporary string reference freed in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::IN.Dormetra.Cube.Cache.CacheMetaData __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheMetaData> (JNIEnv.CallStaticObjectMethod (class_ref, id_createInvalidated_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Freed whether or not createInvalidated returns normally.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
