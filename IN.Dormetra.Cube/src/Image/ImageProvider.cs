/*
 * Exposes the Java class in/dormetra/cube/image/ImageProvider to .NET through JNI, and lets Java
 * calls to its overridable methods reach managed overrides. For each Java method there is a static
 * ID cache filled on first use and a public member that forwards the call to the Java object
 * behind Handle. Virtual members also have a static n_ callback and a lazily built delegate, which
 * the runtime binds so Java can call back into a managed subclass. Each virtual member branches on
 * whether the runtime type is exactly ImageProvider. Every virtual member needs the Java object
 * made by a constructor, because each passes Handle.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Image {
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']"
	[global::Android.Runtime.Register ("in/dormetra/cube/image/ImageProvider", DoNotGenerateAcw=true)]
	public partial class ImageProvider
		: global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java static DEBUG field; it stays IntPtr.Zero until Debug is
		/// first read.
		/// </summary>
		static IntPtr DEBUG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		protected static bool Debug {
			get {
				// The field ID is looked up once with JNI type "Z" (boolean), but the value itself
				// is read from Java on every access, so later changes on the Java side are seen.
				if (DEBUG_jfieldId == IntPtr.Zero)
					DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_jfieldId);
			}
		}

		/// <summary>
		/// Cached JNI field ID for the Java static TAG field; it is filled by the first read of
		/// Tag.
		/// </summary>
		static IntPtr TAG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/field[@name='TAG']"
		[Register ("TAG")]
		protected static string Tag {
			get {
				// The signature "Ljava/lang/String;" must match the Java field's declared type
				// exactly, or GetStaticFieldID fails.
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId);
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// GetString, which converts it to a .NET string and releases it, so each read
				// leaves no reference behind.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the global class reference that JNIEnv.FindClass fills through the ref argument on
		/// the first lookup and returns on later ones.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Shared by every field, method and constructor lookup here, so the class is looked up by
		/// name only once.
		/// </summary>
		internal static IntPtr class_ref
		{
			get {
				return JNIEnv.FindClass (@"in/dormetra/cube/image/ImageProvider", ref java_class_handle);
			}
		}
		/// <summary>
		/// Java class that the non-virtual branches call into, so a managed subclass's call reaches
		/// ImageProvider's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return ImageProvider.class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each virtual member to tell a plain ImageProvider from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImageProvider); }
		}

		/// <summary>
		/// Wraps an already existing Java object instead of creating one; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected ImageProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the three-argument Java constructor; it is used only when the exact type
		/// ImageProvider is created.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lin_dormetra_cube_image_iface_ImageMemoryCache_Lin_dormetra_cube_image_ImageDiskCacheProvider_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/constructor[@name='ImageProvider' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='in.dormetra.cube.image.iface.ImageMemoryCache'] and parameter[3][@type='in.dormetra.cube.image.ImageDiskCacheProvider']]"
		[Register (".ctor", "(Landroid/content/Context;Lin/dormetra/cube/image/iface/ImageMemoryCache;Lin/dormetra/cube/image/ImageDiskCacheProvider;)V", "")]
		public unsafe ImageProvider (global::Android.Content.Context p0, global::IN.Dormetra.Cube.Image.Iface.IImageMemoryCache p1, global::IN.Dormetra.Cube.Image.ImageDiskCacheProvider p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this managed peer is being
			// attached to it, so creating a second Java object would leave two instances.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block lives on this stack frame only, and its order must match the JNI
			// signature: Context, memory cache, disk cache provider.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a managed subclass, the Java class registered for GetType() is created instead,
			// so Java calls to overridden methods come back to the subclass rather than to
			// ImageProvider's Java code.
			if (GetType () != typeof (ImageProvider)) {
				// Creation is split so the handle is attached to this managed object before the
				// Java constructor runs; virtual calls made from inside that constructor can then
				// find the managed peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lin/dormetra/cube/image/iface/ImageMemoryCache;Lin/dormetra/cube/image/ImageDiskCacheProvider;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just allocated, passing the same three
				// arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lin/dormetra/cube/image/iface/ImageMemoryCache;Lin/dormetra/cube/image/ImageDiskCacheProvider;)V", __args);
				// Returning here keeps the exact-type path below from allocating a second Java
				// object.
				return;
			}

			// The exact-type path uses the cached constructor ID, found in ImageProvider's class
			// by the same signature.
			if (id_ctor_Landroid_content_Context_Lin_dormetra_cube_image_iface_ImageMemoryCache_Lin_dormetra_cube_image_ImageDiskCacheProvider_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lin_dormetra_cube_image_iface_ImageMemoryCache_Lin_dormetra_cube_image_ImageDiskCacheProvider_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lin/dormetra/cube/image/iface/ImageMemoryCache;Lin/dormetra/cube/image/ImageDiskCacheProvider;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (ImageProvider.class_ref, id_ctor_Landroid_content_Context_Lin_dormetra_cube_image_iface_ImageMemoryCache_Lin_dormetra_cube_image_ImageDiskCacheProvider_, __args),
					JniHandleOwnership.TransferLocalRef);
			// As in the subclass path, the handle is set between allocation and the constructor
			// call.
			JNIEnv.FinishCreateInstance (Handle, ImageProvider.class_ref, id_ctor_Landroid_content_Context_Lin_dormetra_cube_image_iface_ImageMemoryCache_Lin_dormetra_cube_image_ImageDiskCacheProvider_, __args);
		}

		/// <summary>
		/// Delegate kept in a static field, so the same instance is handed out on every request and
		/// stays reachable while Java may call through it.
		/// </summary>
		static Delegate cb_getFileCacheMaxSpace;
		static IntPtr id_getFileCacheMaxSpace;
		/// <summary>
		/// Named in the Register attribute of FileCacheMaxSpace's getter; the runtime calls it to
		/// get the callback it binds for Java subclasses.
		/// </summary>
		static Delegate GetGetFileCacheMaxSpaceHandler ()
		{
			if (cb_getFileCacheMaxSpace == null)
				cb_getFileCacheMaxSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFileCacheMaxSpace);;
			return cb_getFileCacheMaxSpace;
		}

		/// <summary>
		/// Entry point from Java: native__this is turned back into the managed ImageProvider, and
		/// reading the virtual property runs any managed override.
		/// </summary>
		static long n_GetFileCacheMaxSpace (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller and must not be
			// released here.
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileCacheMaxSpace;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='getFileCacheMaxSpace' and count(parameter)=0]"
		public virtual unsafe long FileCacheMaxSpace {
			// "()J" declares a Java method with no parameters that returns a long.
			[Register ("getFileCacheMaxSpace", "()J", "GetGetFileCacheMaxSpaceHandler")]
			get {
				if (id_getFileCacheMaxSpace == IntPtr.Zero)
					id_getFileCacheMaxSpace = JNIEnv.GetMethodID (class_ref, "getFileCacheMaxSpace", "()J");
				// For an exact ImageProvider the call is an ordinary virtual Java call; for a
				// subclass it goes non-virtually to ImageProvider's Java method, so a base call
				// from a managed override does not dispatch back into that same override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getFileCacheMaxSpace);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileCacheMaxSpace", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate and method ID cache for getFileCachePath; they follow the same lazy
		/// pattern as the getFileCacheMaxSpace pair.
		/// </summary>
		static Delegate cb_getFileCachePath;
		static IntPtr id_getFileCachePath;
		static Delegate GetGetFileCachePathHandler ()
		{
			if (cb_getFileCachePath == null)
				cb_getFileCachePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileCachePath);;
			return cb_getFileCachePath;
		}

		/// <summary>
		/// The managed property's string is converted by NewString into a new Java string, which is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_GetFileCachePath (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FileCachePath);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='getFileCachePath' and count(parameter)=0]"
		public virtual unsafe string FileCachePath {
			[Register ("getFileCachePath", "()Ljava/lang/String;", "GetGetFileCachePathHandler")]
			get {
				if (id_getFileCachePath == IntPtr.Zero)
					id_getFileCachePath = JNIEnv.GetMethodID (class_ref, "getFileCachePath", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileCachePath), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileCachePath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback and method ID cache for getFileCacheUsedSpace.
		/// </summary>
		static Delegate cb_getFileCacheUsedSpace;
		static IntPtr id_getFileCacheUsedSpace;
		static Delegate GetGetFileCacheUsedSpaceHandler ()
		{
			if (cb_getFileCacheUsedSpace == null)
				cb_getFileCacheUsedSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFileCacheUsedSpace);;
			return cb_getFileCacheUsedSpace;
		}

		/// <summary>
		/// Java-to-managed bridge: it resolves the managed peer and returns its FileCacheUsedSpace,
		/// running any override.
		/// </summary>
		static long n_GetFileCacheUsedSpace (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileCacheUsedSpace;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='getFileCacheUsedSpace' and count(parameter)=0]"
		public virtual unsafe long FileCacheUsedSpace {
			[Register ("getFileCacheUsedSpace", "()J", "GetGetFileCacheUsedSpaceHandler")]
			get {
				if (id_getFileCacheUsedSpace == IntPtr.Zero)
					id_getFileCacheUsedSpace = JNIEnv.GetMethodID (class_ref, "getFileCacheUsedSpace", "()J");
				// Same exact-type versus subclass split as the other getters, with "()J" giving a
				// long result.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getFileCacheUsedSpace);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileCacheUsedSpace", "()J"));
			}
		}

		/// <summary>
		/// Callback and method ID cache for getMemoryCacheMaxSpace.
		/// </summary>
		static Delegate cb_getMemoryCacheMaxSpace;
		static IntPtr id_getMemoryCacheMaxSpace;
		static Delegate GetGetMemoryCacheMaxSpaceHandler ()
		{
			if (cb_getMemoryCacheMaxSpace == null)
				cb_getMemoryCacheMaxSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMemoryCacheMaxSpace);;
			return cb_getMemoryCacheMaxSpace;
		}

		/// <summary>
		/// Lets Java read a managed override of MemoryCacheMaxSpace through the registered
		/// delegate.
		/// </summary>
		static long n_GetMemoryCacheMaxSpace (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MemoryCacheMaxSpace;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='getMemoryCacheMaxSpace' and count(parameter)=0]"
		public virtual unsafe long MemoryCacheMaxSpace {
			[Register ("getMemoryCacheMaxSpace", "()J", "GetGetMemoryCacheMaxSpaceHandler")]
			get {
				if (id_getMemoryCacheMaxSpace == IntPtr.Zero)
					id_getMemoryCacheMaxSpace = JNIEnv.GetMethodID (class_ref, "getMemoryCacheMaxSpace", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getMemoryCacheMaxSpace);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMemoryCacheMaxSpace", "()J"));
			}
		}

		/// <summary>
		/// Callback and method ID cache for getMemoryCacheUsedSpace.
		/// </summary>
		static Delegate cb_getMemoryCacheUsedSpace;
		static IntPtr id_getMemoryCacheUsedSpace;
		static Delegate GetGetMemoryCacheUsedSpaceHandler ()
		{
			if (cb_getMemoryCacheUsedSpace == null)
				cb_getMemoryCacheUsedSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMemoryCacheUsedSpace);;
			return cb_getMemoryCacheUsedSpace;
		}

		/// <summary>
		/// Lets Java read a managed override of MemoryCacheUsedSpace.
		/// </summary>
		static long n_GetMemoryCacheUsedSpace (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MemoryCacheUsedSpace;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='getMemoryCacheUsedSpace' and count(parameter)=0]"
		public virtual unsafe long MemoryCacheUsedSpace {
			[Register ("getMemoryCacheUsedSpace", "()J", "GetGetMemoryCacheUsedSpaceHandler")]
			get {
				if (id_getMemoryCacheUsedSpace == IntPtr.Zero)
					id_getMemoryCacheUsedSpace = JNIEnv.GetMethodID (class_ref, "getMemoryCacheUsedSpace", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getMemoryCacheUsedSpace);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMemoryCacheUsedSpace", "()J"));
			}
		}

		/// <summary>
		/// Callback and method ID cache for addBitmapToMemCache, which takes a String key and a
		/// BitmapDrawable and returns nothing.
		/// </summary>
		static Delegate cb_addBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_;
		static IntPtr id_addBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_;
		static Delegate GetAddBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_Handler ()
		{
			if (cb_addBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_ == null)
				cb_addBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_);;
			return cb_addBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_;
		}

		/// <summary>
		/// Both arguments are wrapped without taking ownership, since the Java caller still owns
		/// those references; the call is then forwarded to the virtual managed method.
		/// </summary>
		static void n_AddBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.BitmapDrawable p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.BitmapDrawable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddBitmapToMemCache (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='addBitmapToMemCache' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.drawable.BitmapDrawable']]"
		[Register ("addBitmapToMemCache", "(Ljava/lang/String;Landroid/graphics/drawable/BitmapDrawable;)V", "GetAddBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_Handler")]
		public virtual unsafe void AddBitmapToMemCache (string p0, global::Android.Graphics.Drawables.BitmapDrawable p1)
		{
			if (id_addBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_ == IntPtr.Zero)
				id_addBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_ = JNIEnv.GetMethodID (class_ref, "addBitmapToMemCache", "(Ljava/lang/String;Landroid/graphics/drawable/BitmapDrawable;)V");
			// NewString creates a local reference that this method owns, which is why it is
			// released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally releases the string reference even if the Java call throws;
			// otherwise each call would use up a slot in the current JNI frame's local reference
			// table.
			try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The drawable is passed by its existing handle, so no extra reference needs releasing
			// for it.
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addBitmapToMemCache_Ljava_lang_String_Landroid_graphics_drawable_BitmapDrawable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBitmapToMemCache", "(Ljava/lang/String;Landroid/graphics/drawable/BitmapDrawable;)V"), __args);
			} finally {
				// Only the string made above is deleted; the drawable's reference is not created
				// here and is left alone.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback and method ID cache for cancelTask, which takes one ImageTask.
		/// </summary>
		static Delegate cb_cancelTask_Lin_dormetra_cube_image_ImageTask_;
		static IntPtr id_cancelTask_Lin_dormetra_cube_image_ImageTask_;
		static Delegate GetCancelTask_Lin_dormetra_cube_image_ImageTask_Handler ()
		{
			if (cb_cancelTask_Lin_dormetra_cube_image_ImageTask_ == null)
				cb_cancelTask_Lin_dormetra_cube_image_ImageTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelTask_Lin_dormetra_cube_image_ImageTask_);;
			return cb_cancelTask_Lin_dormetra_cube_image_ImageTask_;
		}

		/// <summary>
		/// Wraps the Java ImageTask argument as a managed ImageTask, then calls the possibly
		/// overridden CancelTask.
		/// </summary>
		static void n_CancelTask_Lin_dormetra_cube_image_ImageTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.ImageTask p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelTask (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='cancelTask' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.image.ImageTask']]"
		[Register ("cancelTask", "(Lin/dormetra/cube/image/ImageTask;)V", "GetCancelTask_Lin_dormetra_cube_image_ImageTask_Handler")]
		public virtual unsafe void CancelTask (global::IN.Dormetra.Cube.Image.ImageTask p0)
		{
			if (id_cancelTask_Lin_dormetra_cube_image_ImageTask_ == IntPtr.Zero)
				id_cancelTask_Lin_dormetra_cube_image_ImageTask_ = JNIEnv.GetMethodID (class_ref, "cancelTask", "(Lin/dormetra/cube/image/ImageTask;)V");
			// A single-slot argument block holds the task's handle for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelTask_Lin_dormetra_cube_image_ImageTask_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelTask", "(Lin/dormetra/cube/image/ImageTask;)V"), __args);
		}

		/// <summary>
		/// Callback and method ID cache for the no-argument clearDiskCache.
		/// </summary>
		static Delegate cb_clearDiskCache;
		static IntPtr id_clearDiskCache;
		static Delegate GetClearDiskCacheHandler ()
		{
			if (cb_clearDiskCache == null)
				cb_clearDiskCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearDiskCache);;
			return cb_clearDiskCache;
		}

		/// <summary>
		/// Java-to-managed bridge for ClearDiskCache; nothing is converted besides the instance.
		/// </summary>
		static void n_ClearDiskCache (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearDiskCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='clearDiskCache' and count(parameter)=0]"
		[Register ("clearDiskCache", "()V", "GetClearDiskCacheHandler")]
		public virtual unsafe void ClearDiskCache ()
		{
			if (id_clearDiskCache == IntPtr.Zero)
				id_clearDiskCache = JNIEnv.GetMethodID (class_ref, "clearDiskCache", "()V");
			// Void call with no arguments, using the same type check as the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearDiskCache);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearDiskCache", "()V"));
		}

		/// <summary>
		/// Callback and method ID cache for the no-argument clearMemoryCache.
		/// </summary>
		static Delegate cb_clearMemoryCache;
		static IntPtr id_clearMemoryCache;
		static Delegate GetClearMemoryCacheHandler ()
		{
			if (cb_clearMemoryCache == null)
				cb_clearMemoryCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearMemoryCache);;
			return cb_clearMemoryCache;
		}

		/// <summary>
		/// Java-to-managed bridge for ClearMemoryCache.
		/// </summary>
		static void n_ClearMemoryCache (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearMemoryCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='clearMemoryCache' and count(parameter)=0]"
		[Register ("clearMemoryCache", "()V", "GetClearMemoryCacheHandler")]
		public virtual unsafe void ClearMemoryCache ()
		{
			if (id_clearMemoryCache == IntPtr.Zero)
				id_clearMemoryCache = JNIEnv.GetMethodID (class_ref, "clearMemoryCache", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearMemoryCache);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearMemoryCache", "()V"));
		}

		/// <summary>
		/// Callback and method ID cache for createBitmapDrawable, which builds a BitmapDrawable
		/// from Resources and a Bitmap.
		/// </summary>
		static Delegate cb_createBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_;
		static IntPtr id_createBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_;
		static Delegate GetCreateBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_createBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_ == null)
				cb_createBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_);;
			return cb_createBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Returns a value to Java, so the managed result must be turned back into a JNI handle
		/// after the override runs.
		/// </summary>
		static IntPtr n_CreateBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Resources p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the drawable that the caller then
			// owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateBitmapDrawable (p0, p1));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='createBitmapDrawable' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("createBitmapDrawable", "(Landroid/content/res/Resources;Landroid/graphics/Bitmap;)Landroid/graphics/drawable/BitmapDrawable;", "GetCreateBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.BitmapDrawable CreateBitmapDrawable (global::Android.Content.Res.Resources p0, global::Android.Graphics.Bitmap p1)
		{
			if (id_createBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_createBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "createBitmapDrawable", "(Landroid/content/res/Resources;Landroid/graphics/Bitmap;)Landroid/graphics/drawable/BitmapDrawable;");
			JValue* __args = stackalloc JValue [2];
			// Argument order, Resources then Bitmap, must match the JNI signature.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Android.Graphics.Drawables.BitmapDrawable __ret;
			// In both branches TransferLocalRef lets the managed wrapper take over the local
			// reference the call returns.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.BitmapDrawable> (JNIEnv.CallObjectMethod  (Handle, id_createBitmapDrawable_Landroid_content_res_Resources_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.BitmapDrawable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBitmapDrawable", "(Landroid/content/res/Resources;Landroid/graphics/Bitmap;)Landroid/graphics/drawable/BitmapDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
			// The drawable is returned as whatever GetObject produced from the Java call's result.
			return __ret;
		}

		/// <summary>
		/// Callback and method ID cache for the no-argument flushFileCache.
		/// </summary>
		static Delegate cb_flushFileCache;
		static IntPtr id_flushFileCache;
		static Delegate GetFlushFileCacheHandler ()
		{
			if (cb_flushFileCache == null)
				cb_flushFileCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushFileCache);;
			return cb_flushFileCache;
		}

		/// <summary>
		/// Java-to-managed bridge for FlushFileCache.
		/// </summary>
		static void n_FlushFileCache (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushFileCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='flushFileCache' and count(parameter)=0]"
		[Register ("flushFileCache", "()V", "GetFlushFileCacheHandler")]
		public virtual unsafe void FlushFileCache ()
		{
			if (id_flushFileCache == IntPtr.Zero)
				id_flushFileCache = JNIEnv.GetMethodID (class_ref, "flushFileCache", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_flushFileCache);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushFileCache", "()V"));
		}

		/// <summary>
		/// Callback and method ID cache for getBitmapFromMemCache, which looks up a drawable by
		/// ImageTask.
		/// </summary>
		static Delegate cb_getBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_;
		static IntPtr id_getBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_;
		static Delegate GetGetBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_Handler ()
		{
			if (cb_getBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_ == null)
				cb_getBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_);;
			return cb_getBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_;
		}

		/// <summary>
		/// Converts the task, calls the managed lookup, and returns its drawable to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.ImageProvider __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.ImageTask p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBitmapFromMemCache (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='getBitmapFromMemCache' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.image.ImageTask']]"
		[Register ("getBitmapFromMemCache", "(Lin/dormetra/cube/image/ImageTask;)Landroid/graphics/drawable/BitmapDrawable;", "GetGetBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.BitmapDrawable GetBitmapFromMemCache (global::IN.Dormetra.Cube.Image.ImageTask p0)
		{
			if (id_getBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_ == IntPtr.Zero)
				id_getBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_ = JNIEnv.GetMethodID (class_ref, "getBitmapFromMemCache", "(Lin/dormetra/cube/image/ImageTask;)Landroid/graphics/drawable/BitmapDrawable;");
			// The task's handle is the only argument to the Java lookup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Graphics.Drawables.BitmapDrawable __ret;
			// As in CreateBitmapDrawable, the returned local reference is passed to the managed
			// wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.BitmapDrawable> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapFromMemCache_Lin_dormetra_cube_image_ImageTask_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.BitmapDrawable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapFromMemCache", "(Lin/dormetra/cube/image/ImageTask;)Landroid/graphics/drawable/BitmapDrawable;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Only an ID cache here: the method is static and its Register attribute names no handler,
		/// so Java cannot call into a managed replacement.
		/// </summary>
		static IntPtr id_getBitmapSize_Landroid_graphics_drawable_BitmapDrawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageProvider']/method[@name='getBitmapSize' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.BitmapDrawable']]"
		[Register ("getBitmapSize", "(Landroid/graphics/drawable/BitmapDrawable;)J", "")]
		public static unsafe long GetBitmapSize (global::Android.Graphics.Drawables.BitmapDrawable p0)
		{
			// GetStaticMethodID is needed because the Java method is static; an instance lookup
			// would not find it.
			if (id_getBitmapSize_Landroid_graphics_drawable_BitmapDrawable_ == IntPtr.Zero)
				id_getBitmapSize_Landroid_graphics_drawable_BitmapDrawable_ = JNIEnv.GetStaticMethodID (class_ref, "getBitmapSize", "(Landroid/graphics/drawable/BitmapDrawable;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Called on class_ref with no Handle, so no ImageProvider instance has to exist first.
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_getBitmapSize_Landroid_graphics_drawable_BitmapDrawable_, __args);
			return __ret;
		}
	}
}
