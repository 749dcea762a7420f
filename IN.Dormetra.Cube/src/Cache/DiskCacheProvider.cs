/*
 * Wraps a Java disk-cache provider object so that C# code can call it, and lets Java call back
 * into C# subclasses. Each managed call looks up a Java method ID, caches it in a static field the
 * first time, and forwards the arguments to the Java method of the same name. Each virtual method
 * is paired with a static n_ callback and a handler getter, which the Register attributes name, so
 * that a Java-side call reaches the managed override. The nested invoker wraps any Java object
 * that implements the event-handler interface. FileCacheTask binds the provider's nested task
 * class in the same way.
 */
using System;
using System.Text;
using Android.Runtime;

namespace IN.Dormetra.Cube.Cache {
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']"
	[global::Android.Runtime.Register ("in/dormetra/cube/cache/DiskCacheProvider", DoNotGenerateAcw=true)]
	public class DiskCacheProvider : global::Java.Lang.Object {
		/// <summary>
		/// The managed constants are compile-time values bound to the Java static fields through
		/// Register, so editing them here does not change what the Java side uses.
		/// </summary>
		[Register ("DEBUG")]
		public const bool Debug = true;
		[Register ("LOG_TAG")]
		protected const string LogTag = "cube-disk-cache-provider";
		/// <summary>
		/// The three task codes 1 (init), 2 (close) and 3 (flush) are distinct sbyte values;
		/// nothing shown here passes them to any method.
		/// </summary>
		[Register ("TASK_CLOSE_CACHE")]
		public const sbyte TaskCloseCache = 2;
		[Register ("TASK_FLUSH_CACHE")]
		public const sbyte TaskFlushCache = 3;
		[Register ("TASK_INIT_CACHE")]
		public const sbyte TaskInitCache = 1;
		/// <summary>
		/// Holds the JNI field ID for mDiskCache, resolved on first use by either accessor and
		/// shared by both of them afterwards.
		/// </summary>
		static IntPtr mDiskCache_jfieldId;
		[Register ("mDiskCache")]
		protected global::IN.Dormetra.Cube.Diskcache.IDiskCache MDiskCache {
			// Reads the Java field directly, without calling any method, and wraps the returned
			// local reference; TransferLocalRef hands ownership of that reference to the wrapper.
			get {
				if (mDiskCache_jfieldId == IntPtr.Zero)
					mDiskCache_jfieldId = JNIEnv.GetFieldID (class_ref, "mDiskCache", "Lin/dormetra/cube/diskcache/DiskCache;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mDiskCache_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Diskcache.IDiskCache> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			// Writes the Java field directly; the temporary local reference for value is deleted
			// in finally, so nothing leaks even when SetField throws.
			set  {
				if (mDiskCache_jfieldId == IntPtr.Zero)
					mDiskCache_jfieldId = JNIEnv.GetFieldID (class_ref, "mDiskCache", "Lin/dormetra/cube/diskcache/DiskCache;");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mDiskCache_jfieldId, native_p0);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class once and stores it in java_class_handle; later reads
		/// return the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/cache/DiskCacheProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide whether a call dispatches virtually or
		/// goes straight to this class's Java implementation; see DiskCache below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiskCacheProvider); }
		}

		/// <summary>
		/// Used when an existing Java object is being wrapped; transfer states whether the wrapper
		/// owns the reference.
		/// </summary>
		protected DiskCacheProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lin_dormetra_cube_diskcache_DiskCache_;
		/// <summary>
		/// Creates a new Java provider around the given cache; p0 is passed as the single
		/// constructor argument.
		/// </summary>
		[Register (".ctor", "(Lin/dormetra/cube/diskcache/DiskCache;)V", "")]
		public unsafe DiskCacheProvider (global::IN.Dormetra.Cube.Diskcache.IDiskCache p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;
			
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs its own Java peer type, so creation goes through the
			// runtime type and the signature string rather than through this class's cached
			// constructor ID.
			if (GetType () != typeof (DiskCacheProvider)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lin/dormetra/cube/diskcache/DiskCache;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lin/dormetra/cube/diskcache/DiskCache;)V", __args);
				return;
			}

			// The exact-type path caches the constructor ID, creates the instance through
			// class_ref, and then FinishCreateInstance runs the Java constructor on the new
			// handle.
			if (id_ctor_Lin_dormetra_cube_diskcache_DiskCache_ == IntPtr.Zero)
				id_ctor_Lin_dormetra_cube_diskcache_DiskCache_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lin/dormetra/cube/diskcache/DiskCache;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lin_dormetra_cube_diskcache_DiskCache_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lin_dormetra_cube_diskcache_DiskCache_, __args);
		}

		static Delegate cb_getDiskCache;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it; the runtime calls this getter, named in the
		/// Register attribute on DiskCache, when Java dispatches getDiskCache to a managed
		/// subclass.
		/// </summary>
		static Delegate GetGetDiskCacheHandler ()
		{
			if (cb_getDiskCache == null)
				cb_getDiskCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiskCache);
			return cb_getDiskCache;
		}

		/// <summary>
		/// Recovers the managed object from the Java this handle without taking ownership, reads
		/// the possibly overridden DiskCache property, and returns a new local reference for Java
		/// to consume.
		/// </summary>
		static IntPtr n_GetDiskCache (IntPtr jnienv, IntPtr native__this)
		{
			DiskCacheProvider __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DiskCache);
		}
#pragma warning restore 0169

		static IntPtr id_getDiskCache;
		/// <summary>
		/// Returns the cache object through the Java getter, whereas MDiskCache reads the field
		/// directly; the two can differ only if a subclass overrides getDiskCache.
		/// </summary>
		public virtual unsafe global::IN.Dormetra.Cube.Diskcache.IDiskCache DiskCache {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/method[@name='getDiskCache' and count(parameter)=0]"
			[Register ("getDiskCache", "()Lin/dormetra/cube/diskcache/DiskCache;", "GetGetDiskCacheHandler")]
			get {
				if (id_getDiskCache == IntPtr.Zero)
					id_getDiskCache = JNIEnv.GetMethodID (class_ref, "getDiskCache", "()Lin/dormetra/cube/diskcache/DiskCache;");
				// For the exact type the call dispatches virtually. For a managed subclass it
				// calls this class's Java method nonvirtually; a virtual call would reach the
				// subclass's Java peer, come back through n_GetDiskCache into this base getter,
				// and recurse without end. The nonvirtual path looks up the method ID on every
				// call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Diskcache.IDiskCache> (JNIEnv.CallObjectMethod (Handle, id_getDiskCache), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Diskcache.IDiskCache> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiskCache", "()Lin/dormetra/cube/diskcache/DiskCache;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_closeDiskCacheAsync;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate caching as the getDiskCache handler; it serves Java calls to
		/// closeDiskCacheAsync on managed subclasses.
		/// </summary>
		static Delegate GetCloseDiskCacheAsyncHandler ()
		{
			if (cb_closeDiskCacheAsync == null)
				cb_closeDiskCacheAsync = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseDiskCacheAsync);
			return cb_closeDiskCacheAsync;
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so it only resolves the managed object and
		/// invokes its CloseDiskCacheAsync.
		/// </summary>
		static void n_CloseDiskCacheAsync (IntPtr jnienv, IntPtr native__this)
		{
			DiskCacheProvider __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseDiskCacheAsync ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java closeDiskCacheAsync with no arguments. How and when the close
		/// happens is decided by the Java side; this wrapper returns as soon as the Java call
		/// returns.
		/// </summary>
		static IntPtr id_closeDiskCacheAsync;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/method[@name='closeDiskCacheAsync' and count(parameter)=0]"
		[Register ("closeDiskCacheAsync", "()V", "GetCloseDiskCacheAsyncHandler")]
		public virtual unsafe void CloseDiskCacheAsync ()
		{
			if (id_closeDiskCacheAsync == IntPtr.Zero)
				id_closeDiskCacheAsync = JNIEnv.GetMethodID (class_ref, "closeDiskCacheAsync", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_closeDiskCacheAsync);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeDiskCacheAsync", "()V"));
		}

		/// <summary>
		/// Static factory: no instance and no dispatch check are involved, so the static method ID
		/// is cached once and used for every call.
		/// </summary>
		static IntPtr id_createLru_Landroid_content_Context_Ljava_io_File_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/method[@name='createLru' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.io.File'] and parameter[3][@type='long']]"
		[Register ("createLru", "(Landroid/content/Context;Ljava/io/File;J)Lin/dormetra/cube/cache/DiskCacheProvider;", "")]
		public static unsafe IN.Dormetra.Cube.Cache.DiskCacheProvider CreateLru (global::Android.Content.Context p0, global::Java.IO.File p1, long p2)
		{
			if (id_createLru_Landroid_content_Context_Ljava_io_File_J == IntPtr.Zero)
				id_createLru_Landroid_content_Context_Ljava_io_File_J = JNIEnv.GetStaticMethodID (class_ref, "createLru", "(Landroid/content/Context;Ljava/io/File;J)Lin/dormetra/cube/cache/DiskCacheProvider;");
			// The order context, directory and long size must match the J signature above; a
			// mismatch would pass wrong values across JNI.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned local reference is owned by the wrapper that GetObject builds, so it is
			// not deleted here.
			IN.Dormetra.Cube.Cache.DiskCacheProvider __ret = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLru_Landroid_content_Context_Ljava_io_File_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_flushDiskCacheAsync;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to flushDiskCacheAsync on managed subclasses, created once and
		/// then reused.
		/// </summary>
		static Delegate GetFlushDiskCacheAsyncHandler ()
		{
			if (cb_flushDiskCacheAsync == null)
				cb_flushDiskCacheAsync = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushDiskCacheAsync);
			return cb_flushDiskCacheAsync;
		}

		static void n_FlushDiskCacheAsync (IntPtr jnienv, IntPtr native__this)
		{
			DiskCacheProvider __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushDiskCacheAsync ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java flushDiskCacheAsync with no arguments, using the same exact-type
		/// versus subclass dispatch as DiskCache.
		/// </summary>
		static IntPtr id_flushDiskCacheAsync;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/method[@name='flushDiskCacheAsync' and count(parameter)=0]"
		[Register ("flushDiskCacheAsync", "()V", "GetFlushDiskCacheAsyncHandler")]
		public virtual unsafe void FlushDiskCacheAsync ()
		{
			if (id_flushDiskCacheAsync == IntPtr.Zero)
				id_flushDiskCacheAsync = JNIEnv.GetMethodID (class_ref, "flushDiskCacheAsync", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_flushDiskCacheAsync);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushDiskCacheAsync", "()V"));
		}

		static Delegate cb_flushDiskCacheAsyncWithDelay_I;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the one-int callback variant; its Action type carries the int so that the
		/// delay value survives the crossing.
		/// </summary>
		static Delegate GetFlushDiskCacheAsyncWithDelay_IHandler ()
		{
			if (cb_flushDiskCacheAsyncWithDelay_I == null)
				cb_flushDiskCacheAsyncWithDelay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_FlushDiskCacheAsyncWithDelay_I);
			return cb_flushDiskCacheAsyncWithDelay_I;
		}

		/// <summary>
		/// The Java int arrives as a C# int and is passed on unchanged.
		/// </summary>
		static void n_FlushDiskCacheAsyncWithDelay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DiskCacheProvider __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushDiskCacheAsyncWithDelay (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 through as a Java int; no range check is made on the managed side, so a
		/// negative or zero value is handled however the Java method treats it.
		/// </summary>
		static IntPtr id_flushDiskCacheAsyncWithDelay_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/method[@name='flushDiskCacheAsyncWithDelay' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("flushDiskCacheAsyncWithDelay", "(I)V", "GetFlushDiskCacheAsyncWithDelay_IHandler")]
		public virtual unsafe void FlushDiskCacheAsyncWithDelay (int p0)
		{
			if (id_flushDiskCacheAsyncWithDelay_I == IntPtr.Zero)
				id_flushDiskCacheAsyncWithDelay_I = JNIEnv.GetMethodID (class_ref, "flushDiskCacheAsyncWithDelay", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_flushDiskCacheAsyncWithDelay_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushDiskCacheAsyncWithDelay", "(I)V"), __args);
		}

		static Delegate cb_openDiskCacheAsync;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to openDiskCacheAsync on managed subclasses, built on first
		/// request.
		/// </summary>
		static Delegate GetOpenDiskCacheAsyncHandler ()
		{
			if (cb_openDiskCacheAsync == null)
				cb_openDiskCacheAsync = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenDiskCacheAsync);
			return cb_openDiskCacheAsync;
		}

		/// <summary>
		/// Resolves the managed object from the Java handle and calls its OpenDiskCacheAsync.
		/// </summary>
		static void n_OpenDiskCacheAsync (IntPtr jnienv, IntPtr native__this)
		{
			DiskCacheProvider __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenDiskCacheAsync ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java openDiskCacheAsync with the same dispatch rule as the other
		/// instance methods.
		/// </summary>
		static IntPtr id_openDiskCacheAsync;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/method[@name='openDiskCacheAsync' and count(parameter)=0]"
		[Register ("openDiskCacheAsync", "()V", "GetOpenDiskCacheAsyncHandler")]
		public virtual unsafe void OpenDiskCacheAsync ()
		{
			if (id_openDiskCacheAsync == IntPtr.Zero)
				id_openDiskCacheAsync = JNIEnv.GetMethodID (class_ref, "openDiskCacheAsync", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_openDiskCacheAsync);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openDiskCacheAsync", "()V"));
		}

		static Delegate cb_read_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the string-in, string-out callback; its Func type has three IntPtr inputs
		/// and an IntPtr result.
		/// </summary>
		static Delegate GetRead_Ljava_lang_String_Handler ()
		{
			if (cb_read_Ljava_lang_String_ == null)
				cb_read_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Read_Ljava_lang_String_);
			return cb_read_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java key to a C# string without owning its reference, calls the managed
		/// Read, and turns the result into a new Java string reference that is returned to the
		/// caller.
		/// </summary>
		static IntPtr n_Read_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DiskCacheProvider __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Read (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the read method ID; only the exact-type dispatch path uses it.
		/// </summary>
		static IntPtr id_read_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/method[@name='read' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("read", "(Ljava/lang/String;)Ljava/lang/String;", "GetRead_Ljava_lang_String_Handler")]
		public virtual unsafe string Read (string p0)
		{
			// Looks up a string by key through the Java read method and converts the Java string
			// result back to C#, with the wrapper taking ownership of the returned local
			// reference.
			if (id_read_Ljava_lang_String_ == IntPtr.Zero)
				id_read_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "read", "(Ljava/lang/String;)Ljava/lang/String;");
			// The Java copy of the key is created before try and always deleted in finally,
			// whichever dispatch branch runs and even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_read_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback that carries a handler reference from Java into the managed setter.
		/// </summary>
		static Delegate GetSetAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_Handler ()
		{
			if (cb_setAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_ == null)
				cb_setAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_);
			return cb_setAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_;
		}

		/// <summary>
		/// Wraps the incoming Java handler without taking ownership; if the Java object has no
		/// managed peer, the invoker type named on the interface supplies the wrapper.
		/// </summary>
		static void n_SetAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DiskCacheProvider __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			DiskCacheProvider.IAsyncTaskEventHandler p0 = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider.IAsyncTaskEventHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAsyncTaskEventHandler (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setAsyncTaskEventHandler method ID used by the exact-type path.
		/// </summary>
		static IntPtr id_setAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/method[@name='setAsyncTaskEventHandler' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.cache.DiskCacheProvider.AsyncTaskEventHandler']]"
		[Register ("setAsyncTaskEventHandler", "(Lin/dormetra/cube/cache/DiskCacheProvider$AsyncTaskEventHandler;)V", "GetSetAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_Handler")]
		public virtual unsafe void SetAsyncTaskEventHandler (IN.Dormetra.Cube.Cache.DiskCacheProvider.IAsyncTaskEventHandler p0)
		{
			if (id_setAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_ == IntPtr.Zero)
				id_setAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_ = JNIEnv.GetMethodID (class_ref, "setAsyncTaskEventHandler", "(Lin/dormetra/cube/cache/DiskCacheProvider$AsyncTaskEventHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAsyncTaskEventHandler_Lin_dormetra_cube_cache_DiskCacheProvider_AsyncTaskEventHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAsyncTaskEventHandler", "(Lin/dormetra/cube/cache/DiskCacheProvider$AsyncTaskEventHandler;)V"), __args);
		}

		static Delegate cb_write_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the two-string callback, built once on first request.
		/// </summary>
		static Delegate GetWrite_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_write_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_write_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Ljava_lang_String_Ljava_lang_String_);
			return cb_write_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to C# strings, without taking their references, before
		/// calling the managed Write.
		/// </summary>
		static void n_Write_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DiskCacheProvider __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the write method ID used by the exact-type path.
		/// </summary>
		static IntPtr id_write_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/method[@name='write' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("write", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWrite_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Write (string p0, string p1)
		{
			if (id_write_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_write_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both Java strings are created before try; the finally block deletes both references
			// after the call, including when it throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/interface[@name='DiskCacheProvider.AsyncTaskEventHandler']"
		[Register ("in/dormetra/cube/cache/DiskCacheProvider$AsyncTaskEventHandler", DoNotGenerateAcw=true)]
		internal class IAsyncTaskEventHandlerInvoker : global::Java.Lang.Object, IAsyncTaskEventHandler {

			/// <summary>
			/// Resolved once when the invoker type is initialized, and used only by Validate to
			/// check instances.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/cache/DiskCacheProvider$AsyncTaskEventHandler");
			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete Java class, held from
			/// the constructor until Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IAsyncTaskEventHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAsyncTaskEventHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor sees the handle, so an object that does not
			/// implement the interface throws InvalidCastException with both type names instead of
			/// being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.cache.DiskCacheProvider.AsyncTaskEventHandler"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and zeroes it, so a second Dispose does not
			/// delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

		/// <summary>
		/// A global reference is made from the class's local reference and the local reference is
		/// deleted right away, so only the global one outlives the constructor.
		/// </summary>
		public IAsyncTaskEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The threshold class is the wrapped object's own concrete class, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAsyncTaskEventHandlerInvoker); }
			}

			static Delegate cb_onEvent_I;
#pragma warning disable 0169
			static Delegate GetOnEvent_IHandler ()
			{
				if (cb_onEvent_I == null)
					cb_onEvent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnEvent_I);
				return cb_onEvent_I;
			}

			/// <summary>
			/// Resolves whichever managed object implements the interface and calls its OnEvent
			/// with the int from Java.
			/// </summary>
			static void n_OnEvent_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				DiskCacheProvider.IAsyncTaskEventHandler __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider.IAsyncTaskEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnEvent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static, because the ID is looked up against this
			/// instance's own class_ref.
			/// </summary>
			IntPtr id_onEvent_I;
			public unsafe void OnEvent (int p0)
			{
				if (id_onEvent_I == IntPtr.Zero)
					id_onEvent_I = JNIEnv.GetMethodID (class_ref, "onEvent", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					// Always dispatches virtually, since an invoker only stands in for a Java
					// implementation and is never subclassed on the managed side.
					JNIEnv.CallVoidMethod (Handle, id_onEvent_I, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/interface[@name='DiskCacheProvider.AsyncTaskEventHandler']"
		[Register ("in/dormetra/cube/cache/DiskCacheProvider$AsyncTaskEventHandler", "", "IN.Dormetra.Cube.Cache.DiskCacheProvider/IAsyncTaskEventHandlerInvoker")]
		public interface IAsyncTaskEventHandler : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider']/interface[@name='DiskCacheProvider.AsyncTaskEventHandler']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onEvent", "(I)V", "GetOnEvent_IHandler:IN.Dormetra.Cube.Cache.DiskCacheProvider/IAsyncTaskEventHandlerInvoker, in.dormetra.cube.cubesdk")]
			void OnEvent (int p0);

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider.FileCacheTask']"
		[global::Android.Runtime.Register ("in/dormetra/cube/cache/DiskCacheProvider$FileCacheTask", DoNotGenerateAcw=true)]
		public class FileCacheTask : global::IN.Dormetra.Cube.Concurrent.SimpleTask {

			/// <summary>
			/// Hides the outer class's class_ref and java_class_handle, so this class resolves and
			/// caches its own nested Java class separately.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("in/dormetra/cube/cache/DiskCacheProvider$FileCacheTask", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FileCacheTask); }
			}

			/// <summary>
			/// Wraps an existing Java task object; no public constructor is bound, so new tasks are
			/// not created from C#.
			/// </summary>
			protected FileCacheTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_doInBackground;
#pragma warning disable 0169
			/// <summary>
			/// Delegate for Java calls to doInBackground on managed subclasses, cached after the
			/// first request.
			/// </summary>
			static Delegate GetDoInBackgroundHandler ()
			{
				if (cb_doInBackground == null)
					cb_doInBackground = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoInBackground);
				return cb_doInBackground;
			}

			/// <summary>
			/// Resolves the task wrapper and runs its DoInBackground, which may be a managed
			/// override.
			/// </summary>
			static void n_DoInBackground (IntPtr jnienv, IntPtr native__this)
			{
				DiskCacheProvider.FileCacheTask __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider.FileCacheTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DoInBackground ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to the Java doInBackground, using the nonvirtual path for managed
			/// subclasses to avoid the same recursion described for DiskCache.
			/// </summary>
			static IntPtr id_doInBackground;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider.FileCacheTask']/method[@name='doInBackground' and count(parameter)=0]"
			[Register ("doInBackground", "()V", "GetDoInBackgroundHandler")]
			public override unsafe void DoInBackground ()
			{
				if (id_doInBackground == IntPtr.Zero)
					id_doInBackground = JNIEnv.GetMethodID (class_ref, "doInBackground", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doInBackground);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "()V"));
			}

			static Delegate cb_onFinish_Z;
#pragma warning disable 0169
			/// <summary>
			/// Delegate for the boolean callback, built once and then reused.
			/// </summary>
			static Delegate GetOnFinish_ZHandler ()
			{
				if (cb_onFinish_Z == null)
					cb_onFinish_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnFinish_Z);
				return cb_onFinish_Z;
			}

			/// <summary>
			/// The Java boolean arrives as a C# bool and is passed straight to OnFinish.
			/// </summary>
			static void n_OnFinish_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				DiskCacheProvider.FileCacheTask __this = global::Java.Lang.Object.GetObject<IN.Dormetra.Cube.Cache.DiskCacheProvider.FileCacheTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnFinish (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards the flag to the Java onFinish as a Java boolean, using the same dispatch
			/// rule as DoInBackground.
			/// </summary>
			static IntPtr id_onFinish_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.cache']/class[@name='DiskCacheProvider.FileCacheTask']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onFinish", "(Z)V", "GetOnFinish_ZHandler")]
			public override unsafe void OnFinish (bool p0)
			{
				if (id_onFinish_Z == IntPtr.Zero)
					id_onFinish_Z = JNIEnv.GetMethodID (class_ref, "onFinish", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onFinish_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFinish", "(Z)V"), __args);
			}

		}
	}
}
