/*
 * Exposes a Java disk cache to C# whose entries are keyed by string. Its capacity, backing
 * directory and current size are read through properties mapped from Java getters. Editing is
 * split into BeginEdit, which returns a CacheEntry for a key, and CommitEdit or AbortEdit, which
 * take that entry back; Open, Flush, Clear and Close act on the cache as a whole. Every member
 * dispatches through a connector on IDiskCacheInvoker.
 */
namespace IN.Dormetra.Cube.Diskcache {


	[global::Android.Runtime.Register ("in/dormetra/cube/diskcache/DiskCache", "", "IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker")]
	public partial interface IDiskCache : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Capacity and Size both map to Java long (J) getters, so values are 64-bit; this
		/// declaration does not fix their units.
		/// </summary>
		long Capacity {
			[global::Android.Runtime.Register ("getCapacity", "()J", "GetGetCapacityHandler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
			get;
		}

		global::Java.IO.File Directory {
			[global::Android.Runtime.Register ("getDirectory", "()Ljava/io/File;", "GetGetDirectoryHandler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
			get;
		}

		long Size {
			[global::Android.Runtime.Register ("getSize", "()J", "GetGetSizeHandler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
			get;
		}

		/// <summary>
		/// The two AbortEdit overloads share the Java name abortEdit and are told apart by their
		/// JNI parameter types, CacheEntry versus java.lang.String.
		/// </summary>
		[global::Android.Runtime.Register ("abortEdit", "(Lin/dormetra/cube/diskcache/CacheEntry;)V", "GetAbortEdit_Lin_dormetra_cube_diskcache_CacheEntry_Handler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		void AbortEdit (CacheEntry entry);

		[global::Android.Runtime.Register ("abortEdit", "(Ljava/lang/String;)V", "GetAbortEdit_Ljava_lang_String_Handler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		void AbortEdit (string key);

		/// <summary>
		/// The CacheEntry returned here is the object that CommitEdit and the entry overload of
		/// AbortEdit accept.
		/// </summary>
		[global::Android.Runtime.Register ("beginEdit", "(Ljava/lang/String;)Lin/dormetra/cube/diskcache/CacheEntry;", "GetBeginEdit_Ljava_lang_String_Handler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		CacheEntry BeginEdit (string key);

		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		void Clear ();

		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		void Close ();

		[global::Android.Runtime.Register ("commitEdit", "(Lin/dormetra/cube/diskcache/CacheEntry;)V", "GetCommitEdit_Lin_dormetra_cube_diskcache_CacheEntry_Handler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		void CommitEdit (CacheEntry entry);

		/// <summary>
		/// Delete reports a boolean (Z) result, whereas Clear, Flush, Open and Close all return
		/// void.
		/// </summary>
		[global::Android.Runtime.Register ("delete", "(Ljava/lang/String;)Z", "GetDelete_Ljava_lang_String_Handler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		bool Delete (string key);

		[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		void Flush ();

		[global::Android.Runtime.Register ("getEntry", "(Ljava/lang/String;)Lin/dormetra/cube/diskcache/CacheEntry;", "GetGetEntry_Ljava_lang_String_Handler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		CacheEntry GetEntry (string key);

		[global::Android.Runtime.Register ("has", "(Ljava/lang/String;)Z", "GetHas_Ljava_lang_String_Handler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		bool Has (string key);

		[global::Android.Runtime.Register ("open", "()V", "GetOpenHandler:IN.Dormetra.Cube.Diskcache.IDiskCacheInvoker, in.dormetra.cube.cubesdk")]
		void Open ();
	}
}
