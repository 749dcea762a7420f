/*
 * Binds the Java enum in.dormetra.cube.cache.CacheResultType so managed code can read its
 * constants, parse a name with ValueOf and list all constants with Values. Each constant property
 * caches its static field ID on first access, then reads the Java field and wraps the reference it
 * gets back. The class reference comes from FindClass, which caches it in java_class_handle. The
 * class is sealed and its constructor internal, so managed code can only get instances from the
 * Java side through these members.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Cache {
	// Metadata.xml XPath type reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheResultType']"
	[global::Android.Runtime.Register ("in/dormetra/cube/cache/CacheResultType", DoNotGenerateAcw=true)]
	public sealed class CacheResultType : global::Java.Lang.Enum {

		/// <summary>
		/// IntPtr.Zero means the field ID has not been looked up; after the first access it is
		/// reused.
		/// </summary>
		static IntPtr FROM_CACHE_FILE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheResultType']/field[@name='FROM_CACHE_FILE']"
		[Register ("FROM_CACHE_FILE")]
		public static global::IN.Dormetra.Cube.Cache.CacheResultType FromCacheFile {
			get {
				if (FROM_CACHE_FILE_jfieldId == IntPtr.Zero)
					FROM_CACHE_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FROM_CACHE_FILE", "Lin/dormetra/cube/cache/CacheResultType;");
				// Only the field ID is cached; the field value itself is read from Java on every
				// access.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FROM_CACHE_FILE_jfieldId);
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// GetStaticObjectField.
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheResultType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FROM_CREATED_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheResultType']/field[@name='FROM_CREATED']"
		[Register ("FROM_CREATED")]
		public static global::IN.Dormetra.Cube.Cache.CacheResultType FromCreated {
			get {
				if (FROM_CREATED_jfieldId == IntPtr.Zero)
					FROM_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FROM_CREATED", "Lin/dormetra/cube/cache/CacheResultType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FROM_CREATED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheResultType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FROM_INIT_FILE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheResultType']/field[@name='FROM_INIT_FILE']"
		[Register ("FROM_INIT_FILE")]
		public static global::IN.Dormetra.Cube.Cache.CacheResultType FromInitFile {
			get {
				if (FROM_INIT_FILE_jfieldId == IntPtr.Zero)
					FROM_INIT_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FROM_INIT_FILE", "Lin/dormetra/cube/cache/CacheResultType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FROM_INIT_FILE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheResultType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FROM_MEMORY_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheResultType']/field[@name='FROM_MEMORY']"
		[Register ("FROM_MEMORY")]
		public static global::IN.Dormetra.Cube.Cache.CacheResultType FromMemory {
			get {
				if (FROM_MEMORY_jfieldId == IntPtr.Zero)
					FROM_MEMORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FROM_MEMORY", "Lin/dormetra/cube/cache/CacheResultType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FROM_MEMORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheResultType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Declared after the constant properties, but as a property it is resolved on use, so
		/// declaration order does not matter.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/cache/CacheResultType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CacheResultType); }
		}

		/// <summary>
		/// Internal, so only wrapping code in this assembly can turn a Java reference into this
		/// type.
		/// </summary>
		internal CacheResultType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheResultType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lin/dormetra/cube/cache/CacheResultType;", "")]
		public unsafe static global::IN.Dormetra.Cube.Cache.CacheResultType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lin/dormetra/cube/cache/CacheResultType;");
			// Temporary local reference for the name, owned here and freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java's valueOf throws for a name that matches no constant exactly, and that
				// exception reaches the caller.
				global::IN.Dormetra.Cube.Cache.CacheResultType __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Cache.CacheResultType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when valueOf throws, so the name's reference is not leaked.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='CacheResultType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lin/dormetra/cube/cache/CacheResultType;", "")]
		public static global::IN.Dormetra.Cube.Cache.CacheResultType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lin/dormetra/cube/cache/CacheResultType;");
			// GetArray turns the Java array into a managed array of wrappers and, with
			// TransferLocalRef, takes over the array's local reference.
			return (global::IN.Dormetra.Cube.Cache.CacheResultType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IN.Dormetra.Cube.Cache.CacheResultType));
		}

	}
}
