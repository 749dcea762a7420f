/*
 * Exposes a Java class's static configuration API to managed code by forwarding each property and
 * method to the matching Java static field or method through JNI. Each member looks up its JNI
 * field or method ID on first use, stores it in a static IntPtr beside it, and reuses it
 * afterward; zero in such a field means it has not been looked up yet. All lookups and calls go
 * through class_ref, which resolves and keeps the Java class handle. Object results come back as
 * managed wrappers, and arguments travel in stack-allocated JValue buffers whose order must match
 * the JNI signature.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Image
{
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']"
	[global::Android.Runtime.Register ("in/dormetra/cube/image/ImageLoaderFactory", DoNotGenerateAcw=true)]
	public class ImageLoaderFactory : global::Java.Lang.Object {
		/// <summary>
		/// Stored JNI field ID for the Java static int field behind DefaultFileCacheSizeInKb; the
		/// getter and setter share it, so whichever runs first performs the lookup.
		/// </summary>
		static IntPtr DEFAULT_FILE_CACHE_SIZE_IN_KB_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/field[@name='DEFAULT_FILE_CACHE_SIZE_IN_KB']"
		[global::Android.Runtime.Register ("DEFAULT_FILE_CACHE_SIZE_IN_KB")]
		public static int DefaultFileCacheSizeInKb {
			get {
				if (DEFAULT_FILE_CACHE_SIZE_IN_KB_jfieldId == IntPtr.Zero)
					DEFAULT_FILE_CACHE_SIZE_IN_KB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_FILE_CACHE_SIZE_IN_KB", "I");
				return JNIEnv.GetStaticIntField (class_ref, DEFAULT_FILE_CACHE_SIZE_IN_KB_jfieldId);
			}
			set {
				if (DEFAULT_FILE_CACHE_SIZE_IN_KB_jfieldId == IntPtr.Zero)
					DEFAULT_FILE_CACHE_SIZE_IN_KB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_FILE_CACHE_SIZE_IN_KB", "I");
				JNIEnv.SetStaticField (class_ref, DEFAULT_FILE_CACHE_SIZE_IN_KB_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the Java class handle once FindClass has resolved it; it is passed by ref so the
		/// first lookup fills it and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so every JNI call in this class targets this Java class; the
		/// slash-separated name must match the Java class's binary name exactly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/image/ImageLoaderFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overrides the base members so they report this class's Java class handle and managed
		/// type instead of the base class's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageLoaderFactory); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, such as one returned through GetObject in
		/// the accessors below; transfer tells the base whether the wrapper takes ownership of that
		/// reference.
		/// </summary>
		protected ImageLoaderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Stored JNI ID of the Java no-argument constructor, used only when the exact type
		/// ImageLoaderFactory is being constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/constructor[@name='ImageLoaderFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageLoaderFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor has already bound a Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// type with the "()V" signature instead of from this class's constructor ID, and
				// the return skips the direct path below.
				if (GetType () != typeof (ImageLoaderFactory)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: look up the Java no-argument constructor once, then create and
				// initialise the instance with it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor; TransferLocalRef hands the local reference to this wrapper, which
				// then owns it.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Stored JNI ID for the static getter behind DefaultMemoryCacheSizeInKB; the property has
		/// no setter, so the value can only be read.
		/// </summary>
		static IntPtr id_getDefaultMemoryCacheSizeInKB;
		public static int DefaultMemoryCacheSizeInKB {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='getDefaultMemoryCacheSizeInKB' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultMemoryCacheSizeInKB", "()I", "GetGetDefaultMemoryCacheSizeInKBHandler")]
			get {
				if (id_getDefaultMemoryCacheSizeInKB == IntPtr.Zero)
					id_getDefaultMemoryCacheSizeInKB = JNIEnv.GetStaticMethodID (class_ref, "getDefaultMemoryCacheSizeInKB", "()I");
				// Each read makes a fresh JNI call; only the method ID is kept, not the returned
				// value.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getDefaultMemoryCacheSizeInKB);
			}
		}

		/// <summary>
		/// Separate stored IDs for the Java getter and setter, since they are two Java methods with
		/// different signatures even though they form one managed property.
		/// </summary>
		static IntPtr id_getNameGenerator;
		static IntPtr id_setNameGenerator_Lin_dormetra_cube_image_iface_NameGenerator_;
		public static unsafe global::IN.Dormetra.Cube.Image.Iface.INameGenerator NameGenerator {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='getNameGenerator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNameGenerator", "()Lin/dormetra/cube/image/iface/NameGenerator;", "GetGetNameGeneratorHandler")]
			get {
				if (id_getNameGenerator == IntPtr.Zero)
					id_getNameGenerator = JNIEnv.GetStaticMethodID (class_ref, "getNameGenerator", "()Lin/dormetra/cube/image/iface/NameGenerator;");
				// GetObject turns the returned local reference into a managed INameGenerator
				// wrapper and, through TransferLocalRef, takes ownership of that reference, so it
				// is not deleted here.
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Iface.INameGenerator> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getNameGenerator), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='setNameGenerator' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.image.iface.NameGenerator']]"
			[global::Android.Runtime.Register ("setNameGenerator", "(Lin/dormetra/cube/image/iface/NameGenerator;)V", "GetSetNameGenerator_Lin_dormetra_cube_image_iface_NameGenerator_Handler")]
			set {
				if (id_setNameGenerator_Lin_dormetra_cube_image_iface_NameGenerator_ == IntPtr.Zero)
					id_setNameGenerator_Lin_dormetra_cube_image_iface_NameGenerator_ = JNIEnv.GetStaticMethodID (class_ref, "setNameGenerator", "(Lin/dormetra/cube/image/iface/NameGenerator;)V");
				// One-slot argument buffer on the stack; JValue(value) carries the wrapper's Java
				// handle, so the Java setter receives the object behind the caller's wrapper.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setNameGenerator_Lin_dormetra_cube_image_iface_NameGenerator_, __args);
			}
		}

		/// <summary>
		/// Stored ID for the three-argument customizeCache overload; each overload keeps its own ID
		/// because the Java methods share a name and differ only in signature.
		/// </summary>
		static IntPtr id_customizeCache_Landroid_content_Context_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='customizeCache' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("customizeCache", "(Landroid/content/Context;II)V", "")]
		public static unsafe void CustomizeCache (global::Android.Content.Context p0, int p1, int p2)
		{
			if (id_customizeCache_Landroid_content_Context_II == IntPtr.Zero)
				id_customizeCache_Landroid_content_Context_II = JNIEnv.GetStaticMethodID (class_ref, "customizeCache", "(Landroid/content/Context;II)V");
			// The arguments go in the order of "(Landroid/content/Context;II)V": context first,
			// then the two ints; swapping p1 and p2 would still compile but change what the Java
			// method receives.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_customizeCache_Landroid_content_Context_II, __args);
		}

		/// <summary>
		/// Stored ID for the overload taking a context and three ints, kept apart from the
		/// three-argument overload above even though both call customizeCache.
		/// </summary>
		static IntPtr id_customizeCache_Landroid_content_Context_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='customizeCache' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("customizeCache", "(Landroid/content/Context;III)V", "")]
		public static unsafe void CustomizeCache (global::Android.Content.Context p0, int p1, int p2, int p3)
		{
			if (id_customizeCache_Landroid_content_Context_III == IntPtr.Zero)
				id_customizeCache_Landroid_content_Context_III = JNIEnv.GetStaticMethodID (class_ref, "customizeCache", "(Landroid/content/Context;III)V");
			// Four-slot buffer matching "(Landroid/content/Context;III)V"; the ints are passed
			// through unchanged, with no range check on the managed side.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_customizeCache_Landroid_content_Context_III, __args);
		}

		/// <summary>
		/// Stored ID for the overload whose third parameter is a Java string.
		/// </summary>
		static IntPtr id_customizeCache_Landroid_content_Context_ILjava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='customizeCache' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("customizeCache", "(Landroid/content/Context;ILjava/lang/String;I)V", "")]
		public static unsafe void CustomizeCache (global::Android.Content.Context p0, int p1, string p2, int p3)
		{
			if (id_customizeCache_Landroid_content_Context_ILjava_lang_String_I == IntPtr.Zero)
				id_customizeCache_Landroid_content_Context_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "customizeCache", "(Landroid/content/Context;ILjava/lang/String;I)V");
			// A managed string cannot go straight into a JValue, so it is first copied into a new
			// Java string; the resulting local reference belongs to this method.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_customizeCache_Landroid_content_Context_ILjava_lang_String_I, __args);
			} finally {
				// Deleting the local reference in finally releases it whether or not the Java call
				// throws, so repeated calls do not accumulate local references.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Stored ID for the six-argument overload, which alternates ints with two Java strings.
		/// </summary>
		static IntPtr id_customizeCache_Landroid_content_Context_ILjava_lang_String_ILjava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='customizeCache' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("customizeCache", "(Landroid/content/Context;ILjava/lang/String;ILjava/lang/String;I)V", "")]
		public static unsafe void CustomizeCache (global::Android.Content.Context p0, int p1, string p2, int p3, string p4, int p5)
		{
			if (id_customizeCache_Landroid_content_Context_ILjava_lang_String_ILjava_lang_String_I == IntPtr.Zero)
				id_customizeCache_Landroid_content_Context_ILjava_lang_String_ILjava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "customizeCache", "(Landroid/content/Context;ILjava/lang/String;ILjava/lang/String;I)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Both strings are converted before the try so the finally can delete both references;
			// they occupy slots 2 and 4 of the buffer, matching the String positions in the
			// signature.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_customizeCache_Landroid_content_Context_ILjava_lang_String_ILjava_lang_String_I, __args);
			} finally {
				// Both local references created above are released here; neither depends on the
				// other, so their order does not matter.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Stored ID for the getter that takes a context and returns an ImageProvider.
		/// </summary>
		static IntPtr id_getDefaultImageProvider_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='getDefaultImageProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDefaultImageProvider", "(Landroid/content/Context;)Lin/dormetra/cube/image/ImageProvider;", "")]
		public static unsafe global::IN.Dormetra.Cube.Image.ImageProvider GetDefaultImageProvider (global::Android.Content.Context p0)
		{
			if (id_getDefaultImageProvider_Landroid_content_Context_ == IntPtr.Zero)
				id_getDefaultImageProvider_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDefaultImageProvider", "(Landroid/content/Context;)Lin/dormetra/cube/image/ImageProvider;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The context is passed by its Java handle, and the returned local reference is
			// wrapped as a managed ImageProvider through GetObject with TransferLocalRef, so the
			// wrapper owns it.
			global::IN.Dormetra.Cube.Image.ImageProvider __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDefaultImageProvider_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Stored ID for the stable provider getter; it mirrors GetDefaultImageProvider but calls
		/// getStableImageProvider, pairing it with SetStableImageProvider below rather than with
		/// the default provider setter.
		/// </summary>
		static IntPtr id_getStableImageProvider_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='getStableImageProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getStableImageProvider", "(Landroid/content/Context;)Lin/dormetra/cube/image/ImageProvider;", "")]
		public static unsafe global::IN.Dormetra.Cube.Image.ImageProvider GetStableImageProvider (global::Android.Content.Context p0)
		{
			if (id_getStableImageProvider_Landroid_content_Context_ == IntPtr.Zero)
				id_getStableImageProvider_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getStableImageProvider", "(Landroid/content/Context;)Lin/dormetra/cube/image/ImageProvider;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::IN.Dormetra.Cube.Image.ImageProvider __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageProvider> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getStableImageProvider_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Stored ID for setDefaultImageDownloader. The setters below share one pattern: look up
		/// the ID once, put the argument's Java handle in a one-slot buffer, and make a static void
		/// call that returns nothing to the caller.
		/// </summary>
		static IntPtr id_setDefaultImageDownloader_Lin_dormetra_cube_image_iface_ImageDownloader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='setDefaultImageDownloader' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.image.iface.ImageDownloader']]"
		[global::Android.Runtime.Register ("setDefaultImageDownloader", "(Lin/dormetra/cube/image/iface/ImageDownloader;)V", "")]
		public static unsafe void SetDefaultImageDownloader (global::IN.Dormetra.Cube.Image.Iface.IImageDownloader p0)
		{
			if (id_setDefaultImageDownloader_Lin_dormetra_cube_image_iface_ImageDownloader_ == IntPtr.Zero)
				id_setDefaultImageDownloader_Lin_dormetra_cube_image_iface_ImageDownloader_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultImageDownloader", "(Lin/dormetra/cube/image/iface/ImageDownloader;)V");
			JValue* __args = stackalloc JValue [1];
			// The interface argument is passed as the Java handle of its wrapper, so the Java
			// method receives the object behind the managed reference.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultImageDownloader_Lin_dormetra_cube_image_iface_ImageDownloader_, __args);
		}

		/// <summary>
		/// Stored ID for setDefaultImageLoadHandler; the JNI signature names the Java interface
		/// type, so the lookup only matches a Java method taking that type.
		/// </summary>
		static IntPtr id_setDefaultImageLoadHandler_Lin_dormetra_cube_image_iface_ImageLoadHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='setDefaultImageLoadHandler' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.image.iface.ImageLoadHandler']]"
		[global::Android.Runtime.Register ("setDefaultImageLoadHandler", "(Lin/dormetra/cube/image/iface/ImageLoadHandler;)V", "")]
		public static unsafe void SetDefaultImageLoadHandler (global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler p0)
		{
			if (id_setDefaultImageLoadHandler_Lin_dormetra_cube_image_iface_ImageLoadHandler_ == IntPtr.Zero)
				id_setDefaultImageLoadHandler_Lin_dormetra_cube_image_iface_ImageLoadHandler_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultImageLoadHandler", "(Lin/dormetra/cube/image/iface/ImageLoadHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultImageLoadHandler_Lin_dormetra_cube_image_iface_ImageLoadHandler_, __args);
		}

		/// <summary>
		/// Stored ID for setDefaultImageProvider, the setter counterpart of
		/// GetDefaultImageProvider; its parameter is the ImageProvider class rather than an
		/// interface.
		/// </summary>
		static IntPtr id_setDefaultImageProvider_Lin_dormetra_cube_image_ImageProvider_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='setDefaultImageProvider' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.image.ImageProvider']]"
		[global::Android.Runtime.Register ("setDefaultImageProvider", "(Lin/dormetra/cube/image/ImageProvider;)V", "")]
		public static unsafe void SetDefaultImageProvider (global::IN.Dormetra.Cube.Image.ImageProvider p0)
		{
			if (id_setDefaultImageProvider_Lin_dormetra_cube_image_ImageProvider_ == IntPtr.Zero)
				id_setDefaultImageProvider_Lin_dormetra_cube_image_ImageProvider_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultImageProvider", "(Lin/dormetra/cube/image/ImageProvider;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultImageProvider_Lin_dormetra_cube_image_ImageProvider_, __args);
		}

		/// <summary>
		/// Stored ID for setDefaultImageReSizer; the "ReSizer" spelling must match the Java method
		/// name exactly or the lookup fails.
		/// </summary>
		static IntPtr id_setDefaultImageReSizer_Lin_dormetra_cube_image_iface_ImageReSizer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='setDefaultImageReSizer' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.image.iface.ImageReSizer']]"
		[global::Android.Runtime.Register ("setDefaultImageReSizer", "(Lin/dormetra/cube/image/iface/ImageReSizer;)V", "")]
		public static unsafe void SetDefaultImageReSizer (global::IN.Dormetra.Cube.Image.Iface.IImageReSizer p0)
		{
			if (id_setDefaultImageReSizer_Lin_dormetra_cube_image_iface_ImageReSizer_ == IntPtr.Zero)
				id_setDefaultImageReSizer_Lin_dormetra_cube_image_iface_ImageReSizer_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultImageReSizer", "(Lin/dormetra/cube/image/iface/ImageReSizer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultImageReSizer_Lin_dormetra_cube_image_iface_ImageReSizer_, __args);
		}

		/// <summary>
		/// Stored ID for setDefaultImageTaskExecutor, following the same one-argument static void
		/// pattern as the other setters.
		/// </summary>
		static IntPtr id_setDefaultImageTaskExecutor_Lin_dormetra_cube_image_iface_ImageTaskExecutor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='setDefaultImageTaskExecutor' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.image.iface.ImageTaskExecutor']]"
		[global::Android.Runtime.Register ("setDefaultImageTaskExecutor", "(Lin/dormetra/cube/image/iface/ImageTaskExecutor;)V", "")]
		public static unsafe void SetDefaultImageTaskExecutor (global::IN.Dormetra.Cube.Image.Iface.IImageTaskExecutor p0)
		{
			if (id_setDefaultImageTaskExecutor_Lin_dormetra_cube_image_iface_ImageTaskExecutor_ == IntPtr.Zero)
				id_setDefaultImageTaskExecutor_Lin_dormetra_cube_image_iface_ImageTaskExecutor_ = JNIEnv.GetStaticMethodID (class_ref, "setDefaultImageTaskExecutor", "(Lin/dormetra/cube/image/iface/ImageTaskExecutor;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefaultImageTaskExecutor_Lin_dormetra_cube_image_iface_ImageTaskExecutor_, __args);
		}

		/// <summary>
		/// Stored ID for setStableImageProvider, the setter counterpart of GetStableImageProvider.
		/// </summary>
		static IntPtr id_setStableImageProvider_Lin_dormetra_cube_image_ImageProvider_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageLoaderFactory']/method[@name='setStableImageProvider' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.image.ImageProvider']]"
		[global::Android.Runtime.Register ("setStableImageProvider", "(Lin/dormetra/cube/image/ImageProvider;)V", "")]
		public static unsafe void SetStableImageProvider (global::IN.Dormetra.Cube.Image.ImageProvider p0)
		{
			// As in the other members, the lookup runs only while the stored ID is still zero, so
			// the first call pays for it and later calls reuse the result.
			if (id_setStableImageProvider_Lin_dormetra_cube_image_ImageProvider_ == IntPtr.Zero)
				id_setStableImageProvider_Lin_dormetra_cube_image_ImageProvider_ = JNIEnv.GetStaticMethodID (class_ref, "setStableImageProvider", "(Lin/dormetra/cube/image/ImageProvider;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setStableImageProvider_Lin_dormetra_cube_image_ImageProvider_, __args);
		}

	}
}
