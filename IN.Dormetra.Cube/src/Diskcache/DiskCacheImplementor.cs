/*
 * Wraps a Java object that implements the disk cache interface so managed code can call it through
 * JNI, and also holds static callbacks that let Java call into a managed implementation. Each
 * managed member looks up its Java method ID on first use against a global class reference taken
 * in the constructor. It then packs any arguments into a stack-allocated JValue array, makes the
 * call and converts the result. String arguments become Java local references that are deleted
 * once the call returns. The n_ methods run the other way: they resolve the Java receiver to a
 * managed IDiskCache, convert arguments, call it and convert the result back to a JNI handle.
 */
using System;

namespace IN.Dormetra.Cube.Diskcache {

	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.diskcache']/interface[@name='DiskCache']"
	[Android.Runtime.Register ("in/dormetra/cube/diskcache/DiskCache", DoNotGenerateAcw=true)]
	internal class IDiskCacheInvoker : Java.Lang.Object, IDiskCache {
		/// <summary>
		/// Looked up once when the type is initialised and used only by Validate, to check that an
		/// incoming handle really implements the Java interface before any wrapper is built around
		/// it.
		/// </summary>
		static IntPtr java_class_ref = Android.Runtime.JNIEnv.FindClass ("in/dormetra/cube/diskcache/DiskCache");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be any class
		/// implementing the interface. Every GetMethodID lookup below resolves against it, and
		/// ThresholdClass reports it. This instance owns it and releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle by delegating to the base lookup. The
		/// transfer argument decides whether the caller's reference is taken over or left alone.
		/// The new modifier hides the base static member of the same name.
		/// </summary>
		public static new IDiskCache GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDiskCache> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the constructor's base call, so a handle of the wrong Java type
			// throws InvalidCastException before the base object is set up. The message names both
			// the actual Java class and the expected interface.
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.diskcache.DiskCache"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below makes a second Dispose skip
			// DeleteGlobalRef, so the same global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, then the base type handles the object handle
			// itself.
			base.Dispose (disposing);
		}

		public IDiskCacheInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame.
			// It is promoted to a global reference so later calls, possibly on other threads, can
			// keep using it. The local reference is then deleted right away so it does not take up
			// a slot in the local reference table.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the Java class and managed type that the Java.Lang.Object base associates with
		/// this wrapper.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IDiskCacheInvoker); }
		}

		/// <summary>
		/// Caches the delegate built for Java-to-managed calls of getCapacity. It is created on the
		/// first request and then reused. The same pattern repeats for every cb_ field below.
		/// </summary>
		static Delegate cb_getCapacity;
#pragma warning disable 0169
		static Delegate GetGetCapacityHandler ()
		{
			if (cb_getCapacity == null)
				cb_getCapacity = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCapacity);
			return cb_getCapacity;
		}

		static long n_GetCapacity (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame. The
			// managed peer must not take ownership of it or delete it.
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Capacity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance: zero means the ID has not been looked up yet. The signature "()J"
		/// means no arguments and a Java long result.
		/// </summary>
		IntPtr id_getCapacity;
		public long Capacity {
			get {
				if (id_getCapacity == IntPtr.Zero)
					id_getCapacity = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getCapacity", "()J");
				// A Java long maps directly to a C# long, so the result needs no conversion.
				return Android.Runtime.JNIEnv.CallLongMethod (((Java.Lang.Object) this).Handle, id_getCapacity);
			}
		}

		static Delegate cb_getDirectory;
#pragma warning disable 0169
		static Delegate GetGetDirectoryHandler ()
		{
			if (cb_getDirectory == null)
				cb_getDirectory = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDirectory);
			return cb_getDirectory;
		}

		static IntPtr n_GetDirectory (IntPtr jnienv, IntPtr native__this)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed File is turned into a local JNI handle, which Java receives as the
			// method's return value.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Directory);
		}
#pragma warning restore 0169

		IntPtr id_getDirectory;
		public unsafe global::Java.IO.File Directory {
			get {
				// The signature "()Ljava/io/File;" means no arguments and a java.io.File result.
				if (id_getDirectory == IntPtr.Zero)
					id_getDirectory = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDirectory", "()Ljava/io/File;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// new wrapper, so there is no separate DeleteLocalRef here.
				return Java.Lang.Object.GetObject<Java.IO.File> (Android.Runtime.JNIEnv.CallObjectMethod (((Java.Lang.Object) this).Handle, id_getDirectory), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSize);
			return cb_getSize;
		}

		static long n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The size is read from the managed implementation and returned to Java as a long, the
			// same way n_GetCapacity does.
			return __this.Size;
		}
#pragma warning restore 0169

		IntPtr id_getSize;
		public long Size {
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSize", "()J");
				// Same lazy lookup and direct long return as Capacity, only against getSize.
				return Android.Runtime.JNIEnv.CallLongMethod (((Java.Lang.Object) this).Handle, id_getSize);
			}
		}

		static Delegate cb_abortEdit_Lin_dormetra_cube_diskcache_CacheEntry_;
#pragma warning disable 0169
		static Delegate GetAbortEdit_Lin_dormetra_cube_diskcache_CacheEntry_Handler ()
		{
			if (cb_abortEdit_Lin_dormetra_cube_diskcache_CacheEntry_ == null)
				cb_abortEdit_Lin_dormetra_cube_diskcache_CacheEntry_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AbortEdit_Lin_dormetra_cube_diskcache_CacheEntry_);
			return cb_abortEdit_Lin_dormetra_cube_diskcache_CacheEntry_;
		}

		static void n_AbortEdit_Lin_dormetra_cube_diskcache_CacheEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The entry argument is wrapped with DoNotTransfer, because the JNI caller still owns
			// native_p0.
			IN.Dormetra.Cube.Diskcache.CacheEntry p0 = Java.Lang.Object.GetObject<IN.Dormetra.Cube.Diskcache.CacheEntry> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AbortEdit (p0);
		}
#pragma warning restore 0169

		IntPtr id_abortEdit_Lin_dormetra_cube_diskcache_CacheEntry_;
		public unsafe void AbortEdit (IN.Dormetra.Cube.Diskcache.CacheEntry p0)
		{
			if (id_abortEdit_Lin_dormetra_cube_diskcache_CacheEntry_ == IntPtr.Zero)
				id_abortEdit_Lin_dormetra_cube_diskcache_CacheEntry_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "abortEdit", "(Lin/dormetra/cube/diskcache/CacheEntry;)V");
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
			// Building a JValue from the CacheEntry uses the handle the wrapper already holds and
			// creates no new reference. Unlike the string overload, there is nothing to delete
			// after the call.
			__args [0] = new Android.Runtime.JValue (p0);
			Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_abortEdit_Lin_dormetra_cube_diskcache_CacheEntry_, __args);
		}

		static Delegate cb_abortEdit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAbortEdit_Ljava_lang_String_Handler ()
		{
			if (cb_abortEdit_Ljava_lang_String_ == null)
				cb_abortEdit_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AbortEdit_Ljava_lang_String_);
			return cb_abortEdit_Ljava_lang_String_;
		}

		static void n_AbortEdit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, and the caller's reference is left
			// in place.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AbortEdit (p0);
		}
#pragma warning restore 0169

		IntPtr id_abortEdit_Ljava_lang_String_;
		public unsafe void AbortEdit (string p0)
		{
			if (id_abortEdit_Ljava_lang_String_ == IntPtr.Zero)
				id_abortEdit_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "abortEdit", "(Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference. It has to stay alive for the
			// whole call and is deleted only after CallVoidMethod returns.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
			__args [0] = new Android.Runtime.JValue (native_p0);
			Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_abortEdit_Ljava_lang_String_, __args);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_beginEdit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBeginEdit_Ljava_lang_String_Handler ()
		{
			if (cb_beginEdit_Ljava_lang_String_ == null)
				cb_beginEdit_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BeginEdit_Ljava_lang_String_);
			return cb_beginEdit_Ljava_lang_String_;
		}

		static IntPtr n_BeginEdit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The CacheEntry returned by the managed implementation is converted into a local
			// handle, and Java receives that handle as the return value.
			IntPtr __ret = Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BeginEdit (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_beginEdit_Ljava_lang_String_;
		public unsafe IN.Dormetra.Cube.Diskcache.CacheEntry BeginEdit (string p0)
		{
			if (id_beginEdit_Ljava_lang_String_ == IntPtr.Zero)
				id_beginEdit_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "beginEdit", "(Ljava/lang/String;)Lin/dormetra/cube/diskcache/CacheEntry;");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
			__args [0] = new Android.Runtime.JValue (native_p0);
			// The returned entry is wrapped with TransferLocalRef before the argument string is
			// released. For example, beginEdit("k") creates one local string, makes the call,
			// adopts the result reference, then deletes the string.
			IN.Dormetra.Cube.Diskcache.CacheEntry __ret = Java.Lang.Object.GetObject<IN.Dormetra.Cube.Diskcache.CacheEntry> (Android.Runtime.JNIEnv.CallObjectMethod (((Java.Lang.Object) this).Handle, id_beginEdit_Ljava_lang_String_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards a Java call of clear with no arguments and no result to the managed
			// implementation.
			__this.Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = Android.Runtime.JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// Clear passes no arguments, so it calls the overload without a JValue array.
			Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_clear);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards close from Java to the managed implementation, which resolved through
			// DoNotTransfer just as in the other callbacks.
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = Android.Runtime.JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Close takes no arguments and returns nothing. Its method ID is cached like every
			// other one.
			Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_close);
		}

		static Delegate cb_commitEdit_Lin_dormetra_cube_diskcache_CacheEntry_;
#pragma warning disable 0169
		static Delegate GetCommitEdit_Lin_dormetra_cube_diskcache_CacheEntry_Handler ()
		{
			if (cb_commitEdit_Lin_dormetra_cube_diskcache_CacheEntry_ == null)
				cb_commitEdit_Lin_dormetra_cube_diskcache_CacheEntry_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CommitEdit_Lin_dormetra_cube_diskcache_CacheEntry_);
			return cb_commitEdit_Lin_dormetra_cube_diskcache_CacheEntry_;
		}

		static void n_CommitEdit_Lin_dormetra_cube_diskcache_CacheEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The entry argument is converted the same way as in the abortEdit callback, without
			// taking ownership.
			IN.Dormetra.Cube.Diskcache.CacheEntry p0 = Java.Lang.Object.GetObject<IN.Dormetra.Cube.Diskcache.CacheEntry> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CommitEdit (p0);
		}
#pragma warning restore 0169

		IntPtr id_commitEdit_Lin_dormetra_cube_diskcache_CacheEntry_;
		public unsafe void CommitEdit (IN.Dormetra.Cube.Diskcache.CacheEntry p0)
		{
			if (id_commitEdit_Lin_dormetra_cube_diskcache_CacheEntry_ == IntPtr.Zero)
				id_commitEdit_Lin_dormetra_cube_diskcache_CacheEntry_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "commitEdit", "(Lin/dormetra/cube/diskcache/CacheEntry;)V");
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
			// The entry is passed by its existing handle, so no reference is created here or
			// released afterwards.
			__args [0] = new Android.Runtime.JValue (p0);
			Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_commitEdit_Lin_dormetra_cube_diskcache_CacheEntry_, __args);
		}

		static Delegate cb_delete_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDelete_Ljava_lang_String_Handler ()
		{
			if (cb_delete_Ljava_lang_String_ == null)
				cb_delete_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Delete_Ljava_lang_String_);
			return cb_delete_Ljava_lang_String_;
		}

		static bool n_Delete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed bool result is returned to Java as a jboolean.
			bool __ret = __this.Delete (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_delete_Ljava_lang_String_;
		public unsafe bool Delete (string p0)
		{
			if (id_delete_Ljava_lang_String_ == IntPtr.Zero)
				id_delete_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "delete", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
			__args [0] = new Android.Runtime.JValue (native_p0);
			// The result is read before the local string is deleted. The method then returns
			// whatever the Java delete call reported.
			bool __ret = Android.Runtime.JNIEnv.CallBooleanMethod (((Java.Lang.Object) this).Handle, id_delete_Ljava_lang_String_, __args);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
			return cb_flush;
		}

		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards a Java call of flush to the managed implementation with no arguments.
			__this.Flush ();
		}
#pragma warning restore 0169

		IntPtr id_flush;
		public unsafe void Flush ()
		{
			if (id_flush == IntPtr.Zero)
				id_flush = Android.Runtime.JNIEnv.GetMethodID (class_ref, "flush", "()V");
			// A call with no arguments and no result, made against the ID cached in id_flush.
			Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_flush);
		}

		static Delegate cb_getEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetEntry_Ljava_lang_String_Handler ()
		{
			if (cb_getEntry_Ljava_lang_String_ == null)
				cb_getEntry_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEntry_Ljava_lang_String_);
			return cb_getEntry_Ljava_lang_String_;
		}

		static IntPtr n_GetEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed GetEntry result becomes a local handle for Java, the same way
			// BeginEdit's result does.
			IntPtr __ret = Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetEntry (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getEntry_Ljava_lang_String_;
		public unsafe IN.Dormetra.Cube.Diskcache.CacheEntry GetEntry (string p0)
		{
			if (id_getEntry_Ljava_lang_String_ == IntPtr.Zero)
				id_getEntry_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getEntry", "(Ljava/lang/String;)Lin/dormetra/cube/diskcache/CacheEntry;");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
			__args [0] = new Android.Runtime.JValue (native_p0);
			// The found entry is adopted through TransferLocalRef, and the argument's local
			// reference is deleted next.
			IN.Dormetra.Cube.Diskcache.CacheEntry __ret = Java.Lang.Object.GetObject<IN.Dormetra.Cube.Diskcache.CacheEntry> (Android.Runtime.JNIEnv.CallObjectMethod (((Java.Lang.Object) this).Handle, id_getEntry_Ljava_lang_String_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_has_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHas_Ljava_lang_String_Handler ()
		{
			if (cb_has_Ljava_lang_String_ == null)
				cb_has_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Has_Ljava_lang_String_);
			return cb_has_Ljava_lang_String_;
		}

		static bool n_Has_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The key is copied into a managed string, and the bool answer is returned to Java
			// unchanged.
			bool __ret = __this.Has (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_has_Ljava_lang_String_;
		public unsafe bool Has (string p0)
		{
			if (id_has_Ljava_lang_String_ == IntPtr.Zero)
				id_has_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "has", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
			__args [0] = new Android.Runtime.JValue (native_p0);
			// The same string handling as Delete: create the local string, call the method, keep
			// the bool, then delete the local reference.
			bool __ret = Android.Runtime.JNIEnv.CallBooleanMethod (((Java.Lang.Object) this).Handle, id_has_Ljava_lang_String_, __args);
			Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			IDiskCache __this = Java.Lang.Object.GetObject<IDiskCache> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards a Java call of open to the managed implementation, resolving the receiver
			// without taking ownership.
			__this.Open ();
		}
#pragma warning restore 0169

		IntPtr id_open;
		public unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = Android.Runtime.JNIEnv.GetMethodID (class_ref, "open", "()V");
			// Open takes no arguments, so it uses the plain CallVoidMethod overload against the ID
			// cached in id_open.
			Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_open);
		}
	}

}
