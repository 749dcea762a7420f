/*
 * Lets C# code use a Java image-loading task class through JNI. Each wrapper member looks up its
 * Java field or method ID on first use, turns its arguments into JValue buffers or new local
 * references, and calls the Java object behind Handle. Calls from Java into managed overrides come
 * in through the static n_ methods. Their delegates are built lazily by the Get...Handler methods
 * named in each Register attribute. Calls go virtually when the object is exactly ImageTask and
 * non-virtually to the Java base code when it is a managed subclass, so a C# override that calls
 * base does not loop into itself. The nested ImageViewHolder wraps a second Java class the same
 * way, and the protected MFirstImageViewHolder property reads and writes one.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Image
{
	/// <summary>
	/// Maps this C# type to the Java class named in the string. DoNotGenerateAcw means no Java
	/// wrapper class is produced for ImageTask itself. Managed subclasses still get a wrapper class
	/// of their own, which is what the constructor below creates for them.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/image/ImageTask", DoNotGenerateAcw=true)]
	public class ImageTask : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the JNI class reference. It stays zero until class_ref is first read, and
		/// every field, method and constructor lookup in this class starts from it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on the first call and
				// returns the stored reference afterwards, so the lookup by class name runs only
				// until the cache is filled.
				return JNIEnv.FindClass ("in/dormetra/cube/image/ImageTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class for the non-virtual calls below. Returning ImageTask's own class makes
		/// those calls run ImageTask's Java implementation instead of a subclass's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper method compares GetType() with this value. Equal means the object is
		/// exactly ImageTask, so an ordinary virtual JNI call cannot come back into a C# override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImageTask); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed back from Java. transfer
		/// tells the base class whether to take over the incoming reference or leave it with the
		/// caller. The runtime uses this constructor when it must build a managed peer for a
		/// Java-created instance.
		/// </summary>
		protected ImageTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up the first time a plain
		/// ImageTask is constructed and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/constructor[@name='ImageTask' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ImageTask () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists and only its managed
			// peer is being built. Creating a second Java instance would leave this wrapper
			// pointing at an object nobody else refers to.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of the subclass's own
			// wrapper class, found from GetType(), so Java calls to overridden methods reach the
			// C# overrides. The signature string is used here because no method ID is cached for
			// that class.
			if (GetType () != typeof (ImageTask)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split. SetHandle registers this peer
				// first, and only then does FinishCreateInstance run the Java constructor, so any
				// override Java calls during construction already finds the managed object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Plain ImageTask: the cached <init> ID on ImageTask's own class saves a lookup on
			// every later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper.
			// The wrapper keeps its own reference and releases the local one, so nothing here
			// deletes it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		/// <summary>
		/// Binds this property to the Java static field LOG_TAG. Only the field ID is cached; the
		/// string itself is read again from Java on every access.
		/// </summary>
		[global::Android.Runtime.Register ("LOG_TAG")]
		protected static string LogTag {
			get {
				// The lookup runs only while the cache is zero. It must use the exact JNI type
				// signature of the Java field, or the lookup fails.
				if (LOG_TAG_jfieldId == IntPtr.Zero)
					LOG_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_TAG", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOG_TAG_jfieldId);
				// TransferLocalRef lets GetString release the local reference once the characters
				// have been copied into a managed string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Static IntPtr fields start at zero, which is the value the lazy lookup above tests for,
		/// so placing the cache after the property changes nothing.
		/// </summary>
		static IntPtr LOG_TAG_jfieldId;

		/// <summary>
		/// Reads and writes the Java field mBitmapOriginSize directly, without going through
		/// getBitmapOriginSize. A Java override of that getter therefore does not change what this
		/// property sees.
		/// </summary>
		[global::Android.Runtime.Register ("mBitmapOriginSize")]
		protected Android.Graphics.Point MBitmapOriginSize {
			get {
				if (mBitmapOriginSize_jfieldId == IntPtr.Zero)
					mBitmapOriginSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mBitmapOriginSize", "Landroid/graphics/Point;");
				// GetObjectField returns a local reference. Passing TransferLocalRef lets
				// GetObject take it over and release it, and GetObject returns the
				// already-registered managed peer for that Point when one exists.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mBitmapOriginSize_jfieldId);
				return global::Java.Lang.Object.GetObject<Android.Graphics.Point> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mBitmapOriginSize_jfieldId == IntPtr.Zero)
					mBitmapOriginSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mBitmapOriginSize", "Landroid/graphics/Point;");
				// ToLocalJniHandle creates a fresh local reference to the value's Java object,
				// used only for the SetField call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mBitmapOriginSize_jfieldId, native_value);
				} finally {
					// The finally deletes that temporary reference even if SetField throws. The
					// Java field holds its own reference, and local references left behind inside
					// a long-running callback can fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// The getter and setter share this cache, so whichever runs first performs the lookup.
		/// </summary>
		static IntPtr mBitmapOriginSize_jfieldId;

		/// <summary>
		/// Field of the nested holder type. The JNI signature writes the nested class with a dollar
		/// sign, the binary name Java gives it; with a dot the field lookup would fail.
		/// </summary>
		[global::Android.Runtime.Register ("mFirstImageViewHolder")]
		protected global::IN.Dormetra.Cube.Image.ImageTask.ImageViewHolder MFirstImageViewHolder {
			get {
				if (mFirstImageViewHolder_jfieldId == IntPtr.Zero)
					mFirstImageViewHolder_jfieldId = JNIEnv.GetFieldID (class_ref, "mFirstImageViewHolder", "Lin/dormetra/cube/image/ImageTask$ImageViewHolder;");
				// Read, ownership transfer and peer lookup work as in MBitmapOriginSize, with the
				// nested ImageViewHolder as the wrapper type.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mFirstImageViewHolder_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask.ImageViewHolder> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mFirstImageViewHolder_jfieldId == IntPtr.Zero)
					mFirstImageViewHolder_jfieldId = JNIEnv.GetFieldID (class_ref, "mFirstImageViewHolder", "Lin/dormetra/cube/image/ImageTask$ImageViewHolder;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mFirstImageViewHolder_jfieldId, native_value);
				} finally {
					// The temporary reference to the holder is released whether or not the field
					// write succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mFirstImageViewHolder_jfieldId;

		/// <summary>
		/// Primitive int field. Values pass by value through GetIntField and SetField, so neither
		/// accessor creates or releases a reference.
		/// </summary>
		[global::Android.Runtime.Register ("mId")]
		protected int MId {
			get {
				if (mId_jfieldId == IntPtr.Zero)
					mId_jfieldId = JNIEnv.GetFieldID (class_ref, "mId", "I");
				return JNIEnv.GetIntField (Handle, mId_jfieldId);
			}
			set {
				if (mId_jfieldId == IntPtr.Zero)
					mId_jfieldId = JNIEnv.GetFieldID (class_ref, "mId", "I");
				// The int overload of SetField matches the "I" signature used in the lookup just
				// above.
				JNIEnv.SetField (Handle, mId_jfieldId, value);
			}
		}
		static IntPtr mId_jfieldId;

		/// <summary>
		/// Raw access to the stored statistics object. Statistics below instead calls the Java
		/// getter, which a subclass may override.
		/// </summary>
		[global::Android.Runtime.Register ("mImageTaskStatistics")]
		protected global::IN.Dormetra.Cube.Image.ImageTaskStatistics MImageTaskStatistics {
			get {
				if (mImageTaskStatistics_jfieldId == IntPtr.Zero)
					mImageTaskStatistics_jfieldId = JNIEnv.GetFieldID (class_ref, "mImageTaskStatistics", "Lin/dormetra/cube/image/ImageTaskStatistics;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mImageTaskStatistics_jfieldId);
				// A null field gives no object to take over; otherwise the local reference is
				// released after the wrapper is found or made.
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mImageTaskStatistics_jfieldId == IntPtr.Zero)
					mImageTaskStatistics_jfieldId = JNIEnv.GetFieldID (class_ref, "mImageTaskStatistics", "Lin/dormetra/cube/image/ImageTaskStatistics;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mImageTaskStatistics_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mImageTaskStatistics_jfieldId;

		/// <summary>
		/// String field. The getter copies the Java string into a managed string, and the setter
		/// builds a new Java String from value.
		/// </summary>
		[global::Android.Runtime.Register ("mOriginUrl")]
		protected string MOriginUrl {
			get {
				if (mOriginUrl_jfieldId == IntPtr.Zero)
					mOriginUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mOriginUrl", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mOriginUrl_jfieldId);
				// GetString copies the text and then releases the local reference that
				// GetObjectField returned.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mOriginUrl_jfieldId == IntPtr.Zero)
					mOriginUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mOriginUrl", "Ljava/lang/String;");
				// NewString makes a local reference to a new Java String holding the text of
				// value. The finally deletes it once SetField has stored it in the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mOriginUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mOriginUrl_jfieldId;

		/// <summary>
		/// Direct access to the stored request object, separate from the virtual Request getter
		/// further down.
		/// </summary>
		[global::Android.Runtime.Register ("mRequest")]
		protected global::IN.Dormetra.Cube.Image.ImageLoadRequest MRequest {
			get {
				if (mRequest_jfieldId == IntPtr.Zero)
					mRequest_jfieldId = JNIEnv.GetFieldID (class_ref, "mRequest", "Lin/dormetra/cube/image/ImageLoadRequest;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mRequest_jfieldId);
				// Wraps the stored request, reusing an existing managed peer when one is
				// registered for it.
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageLoadRequest> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mRequest_jfieldId == IntPtr.Zero)
					mRequest_jfieldId = JNIEnv.GetFieldID (class_ref, "mRequest", "Lin/dormetra/cube/image/ImageLoadRequest;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mRequest_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mRequest_jfieldId;

		/// <summary>
		/// Direct access to the stored requested size, separate from RequestSize below and from
		/// SetRequestSize, which writes through Java's setter.
		/// </summary>
		[global::Android.Runtime.Register ("mRequestSize")]
		protected Android.Graphics.Point MRequestSize {
			get {
				if (mRequestSize_jfieldId == IntPtr.Zero)
					mRequestSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mRequestSize", "Landroid/graphics/Point;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mRequestSize_jfieldId);
				return global::Java.Lang.Object.GetObject<Android.Graphics.Point> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mRequestSize_jfieldId == IntPtr.Zero)
					mRequestSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mRequestSize", "Landroid/graphics/Point;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mRequestSize_jfieldId, native_value);
				} finally {
					// The temporary reference to the Point is deleted after the write, matching
					// the other object-valued setters.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr mRequestSize_jfieldId;

		/// <summary>
		/// C# const values are copied into every caller at compile time. These must equal the Java
		/// fields named in Register, and callers must be rebuilt if a value here changes.
		/// </summary>
		[global::Android.Runtime.Register ("ERROR_BAD_FORMAT")]
		public const int ErrorBadFormat = 2;

		/// <summary>
		/// SetError takes a plain int, so nothing in this class limits its argument to these three
		/// values.
		/// </summary>
		[global::Android.Runtime.Register ("ERROR_EMPTY_URL")]
		public const int ErrorEmptyUrl = 3;

		[global::Android.Runtime.Register ("ERROR_NETWORK")]
		public const int ErrorNetwork = 1;

		/// <summary>
		/// Holds the callback delegate once it has been created. Keeping it in a static field keeps
		/// it reachable for as long as Java holds the native function pointer made from it.
		/// </summary>
		static Delegate cb_getBitmapOriginSize;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on BitmapOriginSize. The runtime
		/// calls it when a managed subclass that overrides the property has its Java natives
		/// registered, and it builds the delegate only once.
		/// </summary>
		static Delegate GetGetBitmapOriginSizeHandler ()
		{
			if (cb_getBitmapOriginSize == null)
				cb_getBitmapOriginSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapOriginSize);
			return cb_getBitmapOriginSize;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer of native__this without taking over
		/// Java's reference, reads the virtual property so a C# override runs, and returns a new
		/// local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetBitmapOriginSize (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapOriginSize);
		}
#pragma warning restore 0169

		static IntPtr id_getBitmapOriginSize;
		public virtual global::Android.Graphics.Point BitmapOriginSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='getBitmapOriginSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBitmapOriginSize", "()Landroid/graphics/Point;", "GetGetBitmapOriginSizeHandler")]
			get {
				// Method ID for the virtual call, cached on the first read.
				if (id_getBitmapOriginSize == IntPtr.Zero)
					id_getBitmapOriginSize = JNIEnv.GetMethodID (class_ref, "getBitmapOriginSize", "()Landroid/graphics/Point;");
				// Exact ImageTask: a virtual call is safe. For a managed subclass the call goes
				// non-virtually to ThresholdClass, so base.BitmapOriginSize inside a C# override
				// runs the Java ImageTask code. A virtual call would pass back through the
				// subclass's Java wrapper into the same override and never end. The non-virtual
				// branch looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Android.Graphics.Point> (JNIEnv.CallObjectMethod  (Handle, id_getBitmapOriginSize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Android.Graphics.Point> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapOriginSize", "()Landroid/graphics/Point;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFileCacheKey;
#pragma warning disable 0169
		/// <summary>
		/// Like the other handler getters, this is reached only through the name in the Register
		/// attribute on FileCacheKey.
		/// </summary>
		static Delegate GetGetFileCacheKeyHandler ()
		{
			if (cb_getFileCacheKey == null)
				cb_getFileCacheKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileCacheKey);
			return cb_getFileCacheKey;
		}

		static IntPtr n_GetFileCacheKey (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string the override returns becomes a new Java String, and Java takes
			// that local reference as the method result.
			return JNIEnv.NewString (__this.FileCacheKey);
		}
#pragma warning restore 0169

		static IntPtr id_getFileCacheKey;
		public virtual string FileCacheKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='getFileCacheKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFileCacheKey", "()Ljava/lang/String;", "GetGetFileCacheKeyHandler")]
			get {
				if (id_getFileCacheKey == IntPtr.Zero)
					id_getFileCacheKey = JNIEnv.GetMethodID (class_ref, "getFileCacheKey", "()Ljava/lang/String;");
				// Same dispatch rule as BitmapOriginSize. GetString copies the returned Java
				// string and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileCacheKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileCacheKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIdentityKey;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for IdentityKey once and reuses it for every later registration
		/// request.
		/// </summary>
		static Delegate GetGetIdentityKeyHandler ()
		{
			if (cb_getIdentityKey == null)
				cb_getIdentityKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentityKey);
			return cb_getIdentityKey;
		}

		static IntPtr n_GetIdentityKey (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual C# property, so an override in a managed subclass supplies the key
			// Java receives.
			return JNIEnv.NewString (__this.IdentityKey);
		}
#pragma warning restore 0169

		static IntPtr id_getIdentityKey;
		public virtual string IdentityKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='getIdentityKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIdentityKey", "()Ljava/lang/String;", "GetGetIdentityKeyHandler")]
			get {
				if (id_getIdentityKey == IntPtr.Zero)
					id_getIdentityKey = JNIEnv.GetMethodID (class_ref, "getIdentityKey", "()Ljava/lang/String;");
				// Same dispatch rule: virtual for plain ImageTask, non-virtual to ThresholdClass
				// for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIdentityKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentityKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIdentityUrl;
#pragma warning disable 0169
		static Delegate GetGetIdentityUrlHandler ()
		{
			if (cb_getIdentityUrl == null)
				cb_getIdentityUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentityUrl);
			return cb_getIdentityUrl;
		}

		/// <summary>
		/// The managed peer is looked up with DoNotTransfer because the reference to this belongs
		/// to the Java caller.
		/// </summary>
		static IntPtr n_GetIdentityUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IdentityUrl);
		}
#pragma warning restore 0169

		static IntPtr id_getIdentityUrl;
		public virtual string IdentityUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='getIdentityUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIdentityUrl", "()Ljava/lang/String;", "GetGetIdentityUrlHandler")]
			get {
				if (id_getIdentityUrl == IntPtr.Zero)
					id_getIdentityUrl = JNIEnv.GetMethodID (class_ref, "getIdentityUrl", "()Ljava/lang/String;");
				// The returned Java string is copied and its local reference released before the
				// managed value is returned.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIdentityUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentityUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isLoading;
#pragma warning disable 0169
		static Delegate GetIsLoadingHandler ()
		{
			if (cb_isLoading == null)
				cb_isLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoading);
			return cb_isLoading;
		}

		/// <summary>
		/// The boolean crosses JNI as a plain value, so there is no reference to create or release
		/// in either direction.
		/// </summary>
		static bool n_IsLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoading;
		}
#pragma warning restore 0169

		static IntPtr id_isLoading;
		public virtual bool IsLoading {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='isLoading' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLoading", "()Z", "GetIsLoadingHandler")]
			get {
				if (id_isLoading == IntPtr.Zero)
					id_isLoading = JNIEnv.GetMethodID (class_ref, "isLoading", "()Z");
				// CallBooleanMethod matches the "()Z" signature. The non-virtual branch runs
				// ImageTask's own Java isLoading for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLoading);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoading", "()Z"));
			}
		}

		static Delegate cb_isPreLoad;
#pragma warning disable 0169
		static Delegate GetIsPreLoadHandler ()
		{
			if (cb_isPreLoad == null)
				cb_isPreLoad = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPreLoad);
			return cb_isPreLoad;
		}

		/// <summary>
		/// Forwards to the virtual IsPreLoad so a managed override answers the Java call.
		/// </summary>
		static bool n_IsPreLoad (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPreLoad;
		}
#pragma warning restore 0169

		static IntPtr id_isPreLoad;
		/// <summary>
		/// Read-only in C#; the flag is changed only through SetIsPreLoad further down, which takes
		/// no argument.
		/// </summary>
		public virtual bool IsPreLoad {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='isPreLoad' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPreLoad", "()Z", "GetIsPreLoadHandler")]
			get {
				if (id_isPreLoad == IntPtr.Zero)
					id_isPreLoad = JNIEnv.GetMethodID (class_ref, "isPreLoad", "()Z");
				// Same dispatch rule as the other getters; no reference handling is needed for a
				// boolean result.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPreLoad);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPreLoad", "()Z"));
			}
		}

		static Delegate cb_getOriginUrl;
#pragma warning disable 0169
		static Delegate GetGetOriginUrlHandler ()
		{
			if (cb_getOriginUrl == null)
				cb_getOriginUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginUrl);
			return cb_getOriginUrl;
		}

		/// <summary>
		/// Java receives a new String made from whatever OriginUrl returns in C#.
		/// </summary>
		static IntPtr n_GetOriginUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OriginUrl);
		}
#pragma warning restore 0169

		static IntPtr id_getOriginUrl;
		/// <summary>
		/// Goes through Java's getOriginUrl, while MOriginUrl reads the raw field and SetOriginUrl
		/// writes through Java's setter.
		/// </summary>
		public virtual string OriginUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='getOriginUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOriginUrl", "()Ljava/lang/String;", "GetGetOriginUrlHandler")]
			get {
				if (id_getOriginUrl == IntPtr.Zero)
					id_getOriginUrl = JNIEnv.GetMethodID (class_ref, "getOriginUrl", "()Ljava/lang/String;");
				// A subclass calling base.OriginUrl reaches this non-virtual branch and gets
				// ImageTask's Java getter result.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOriginUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRemoteUrl;
#pragma warning disable 0169
		static Delegate GetGetRemoteUrlHandler ()
		{
			if (cb_getRemoteUrl == null)
				cb_getRemoteUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteUrl);
			return cb_getRemoteUrl;
		}

		/// <summary>
		/// Converts the managed RemoteUrl result into a Java String local reference for the caller.
		/// </summary>
		static IntPtr n_GetRemoteUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RemoteUrl);
		}
#pragma warning restore 0169

		static IntPtr id_getRemoteUrl;
		public virtual string RemoteUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='getRemoteUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRemoteUrl", "()Ljava/lang/String;", "GetGetRemoteUrlHandler")]
			get {
				if (id_getRemoteUrl == IntPtr.Zero)
					id_getRemoteUrl = JNIEnv.GetMethodID (class_ref, "getRemoteUrl", "()Ljava/lang/String;");
				// The string result is copied into managed memory and the Java local reference
				// released in one step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRemoteUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRemoteUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequest;
#pragma warning disable 0169
		static Delegate GetGetRequestHandler ()
		{
			if (cb_getRequest == null)
				cb_getRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequest);
			return cb_getRequest;
		}

		/// <summary>
		/// The request object returned by the C# property is handed back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Request);
		}
#pragma warning restore 0169

		static IntPtr id_getRequest;
		public virtual global::IN.Dormetra.Cube.Image.ImageLoadRequest Request {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='getRequest' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequest", "()Lin/dormetra/cube/image/ImageLoadRequest;", "GetGetRequestHandler")]
			get {
				if (id_getRequest == IntPtr.Zero)
					id_getRequest = JNIEnv.GetMethodID (class_ref, "getRequest", "()Lin/dormetra/cube/image/ImageLoadRequest;");
				// GetObject returns the managed peer already registered for the returned Java
				// object when one exists and otherwise makes a new wrapper, so repeated reads can
				// yield the same C# instance.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageLoadRequest> (JNIEnv.CallObjectMethod  (Handle, id_getRequest), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageLoadRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequest", "()Lin/dormetra/cube/image/ImageLoadRequest;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequestSize;
#pragma warning disable 0169
		static Delegate GetGetRequestSizeHandler ()
		{
			if (cb_getRequestSize == null)
				cb_getRequestSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestSize);
			return cb_getRequestSize;
		}

		/// <summary>
		/// Returns the C# override's Point to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetRequestSize (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestSize);
		}
#pragma warning restore 0169

		static IntPtr id_getRequestSize;
		public virtual global::Android.Graphics.Point RequestSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='getRequestSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestSize", "()Landroid/graphics/Point;", "GetGetRequestSizeHandler")]
			get {
				if (id_getRequestSize == IntPtr.Zero)
					id_getRequestSize = JNIEnv.GetMethodID (class_ref, "getRequestSize", "()Landroid/graphics/Point;");
				// Goes through the Java getter, unlike MRequestSize, which reads the field
				// directly.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Android.Graphics.Point> (JNIEnv.CallObjectMethod  (Handle, id_getRequestSize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Android.Graphics.Point> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestSize", "()Landroid/graphics/Point;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStatistics;
#pragma warning disable 0169
		static Delegate GetGetStatisticsHandler ()
		{
			if (cb_getStatistics == null)
				cb_getStatistics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatistics);
			return cb_getStatistics;
		}

		/// <summary>
		/// Wraps this without ownership, reads the virtual Statistics, and returns a fresh local
		/// reference to its Java object.
		/// </summary>
		static IntPtr n_GetStatistics (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Statistics);
		}
#pragma warning restore 0169

		static IntPtr id_getStatistics;
		public virtual global::IN.Dormetra.Cube.Image.ImageTaskStatistics Statistics {
			// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='getStatistics' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStatistics", "()Lin/dormetra/cube/image/ImageTaskStatistics;", "GetGetStatisticsHandler")]
			get {
				if (id_getStatistics == IntPtr.Zero)
					id_getStatistics = JNIEnv.GetMethodID (class_ref, "getStatistics", "()Lin/dormetra/cube/image/ImageTaskStatistics;");
				// The statistics object is taken over from a local reference, as with the other
				// object-valued getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (JNIEnv.CallObjectMethod  (Handle, id_getStatistics), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatistics", "()Lin/dormetra/cube/image/ImageTaskStatistics;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addImageView_Lin_dormetra_cube_image_CubeImageView_;
#pragma warning disable 0169
		static Delegate GetAddImageView_Lin_dormetra_cube_image_CubeImageView_Handler ()
		{
			if (cb_addImageView_Lin_dormetra_cube_image_CubeImageView_ == null)
				cb_addImageView_Lin_dormetra_cube_image_CubeImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddImageView_Lin_dormetra_cube_image_CubeImageView_);
			return cb_addImageView_Lin_dormetra_cube_image_CubeImageView_;
		}

		/// <summary>
		/// Both references arrive borrowed from the Java caller, so this and p0 are wrapped with
		/// DoNotTransfer. The view is then passed to the virtual method, so an override receives
		/// it.
		/// </summary>
		static void n_AddImageView_Lin_dormetra_cube_image_CubeImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.CubeImageView p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.CubeImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddImageView (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addImageView_Lin_dormetra_cube_image_CubeImageView_;
		[global::Android.Runtime.Register ("addImageView", "(Lin/dormetra/cube/image/CubeImageView;)V", "GetAddImageView_Lin_dormetra_cube_image_CubeImageView_Handler")]
		public virtual unsafe void AddImageView (global::IN.Dormetra.Cube.Image.CubeImageView p0)
		{
			// The method ID is cached on first use and used only by the virtual branch.
			if (id_addImageView_Lin_dormetra_cube_image_CubeImageView_ == IntPtr.Zero)
				id_addImageView_Lin_dormetra_cube_image_CubeImageView_ = JNIEnv.GetMethodID (class_ref, "addImageView", "(Lin/dormetra/cube/image/CubeImageView;)V");
			// stackalloc keeps the one-element argument array on the stack for the call. JValue
			// stores the view's existing handle, so there is nothing to release afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for plain ImageTask; a non-virtual call to ImageTask's Java code for
			// managed subclasses, so a C# override calling base does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addImageView_Lin_dormetra_cube_image_CubeImageView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addImageView", "(Lin/dormetra/cube/image/CubeImageView;)V"), __args);
		}

		/// <summary>
		/// ClearForRecycle is protected in C# but still registered, so a managed subclass can
		/// override it and Java's calls reach that override.
		/// </summary>
		static Delegate cb_clearForRecycle;
#pragma warning disable 0169
		static Delegate GetClearForRecycleHandler ()
		{
			if (cb_clearForRecycle == null)
				cb_clearForRecycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearForRecycle);
			return cb_clearForRecycle;
		}

		static void n_ClearForRecycle (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method, so a subclass override takes effect when Java calls
			// clearForRecycle.
			__this.ClearForRecycle ();
		}
#pragma warning restore 0169

		static IntPtr id_clearForRecycle;
		[global::Android.Runtime.Register ("clearForRecycle", "()V", "GetClearForRecycleHandler")]
		protected virtual void ClearForRecycle ()
		{
			if (id_clearForRecycle == IntPtr.Zero)
				id_clearForRecycle = JNIEnv.GetMethodID (class_ref, "clearForRecycle", "()V");
			// No arguments and no result, so only the dispatch choice remains.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearForRecycle);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearForRecycle", "()V"));
		}

		static Delegate cb_generateFileCacheKeyForReuse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGenerateFileCacheKeyForReuse_Ljava_lang_String_Handler ()
		{
			if (cb_generateFileCacheKeyForReuse_Ljava_lang_String_ == null)
				cb_generateFileCacheKeyForReuse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateFileCacheKeyForReuse_Ljava_lang_String_);
			return cb_generateFileCacheKeyForReuse_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is copied into a managed string without taking over Java's
		/// reference. The override's result goes back as a new Java String that Java owns.
		/// </summary>
		static IntPtr n_GenerateFileCacheKeyForReuse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GenerateFileCacheKeyForReuse (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_generateFileCacheKeyForReuse_Ljava_lang_String_;
		[global::Android.Runtime.Register ("generateFileCacheKeyForReuse", "(Ljava/lang/String;)Ljava/lang/String;", "GetGenerateFileCacheKeyForReuse_Ljava_lang_String_Handler")]
		public virtual unsafe string GenerateFileCacheKeyForReuse (string p0)
		{
			if (id_generateFileCacheKeyForReuse_Ljava_lang_String_ == IntPtr.Zero)
				id_generateFileCacheKeyForReuse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "generateFileCacheKeyForReuse", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument needs a Java String of its own. It is created before the try, so the
			// finally deletes only a reference that exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// Either branch takes over the returned local reference through GetString, so the
				// result needs no separate cleanup.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_generateFileCacheKeyForReuse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateFileCacheKeyForReuse", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the argument string's local reference is deleted here; the result was
				// already released by GetString.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_generateIdentityKey;
#pragma warning disable 0169
		static Delegate GetGenerateIdentityKeyHandler ()
		{
			if (cb_generateIdentityKey == null)
				cb_generateIdentityKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateIdentityKey);
			return cb_generateIdentityKey;
		}

		/// <summary>
		/// Forwards the Java call to the protected virtual GenerateIdentityKey and returns its
		/// result as a new Java String.
		/// </summary>
		static IntPtr n_GenerateIdentityKey (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GenerateIdentityKey ());
		}
#pragma warning restore 0169

		static IntPtr id_generateIdentityKey;
		[global::Android.Runtime.Register ("generateIdentityKey", "()Ljava/lang/String;", "GetGenerateIdentityKeyHandler")]
		protected virtual string GenerateIdentityKey ()
		{
			if (id_generateIdentityKey == IntPtr.Zero)
				id_generateIdentityKey = JNIEnv.GetMethodID (class_ref, "generateIdentityKey", "()Ljava/lang/String;");
			// Same dispatch rule; a subclass override that calls base gets ImageTask's Java
			// result.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_generateIdentityKey), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateIdentityKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_generateIdentityUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGenerateIdentityUrl_Ljava_lang_String_Handler ()
		{
			if (cb_generateIdentityUrl_Ljava_lang_String_ == null)
				cb_generateIdentityUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateIdentityUrl_Ljava_lang_String_);
			return cb_generateIdentityUrl_Ljava_lang_String_;
		}

		static IntPtr n_GenerateIdentityUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is copied into a managed string before the override is called.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GenerateIdentityUrl (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_generateIdentityUrl_Ljava_lang_String_;
		/// <summary>
		/// Obsolete makes C# code that calls or overrides this method get a compiler warning. The
		/// JNI binding is unaffected and still reaches the Java method.
		/// </summary>
		[System.Obsolete ("deprecated"), global::Android.Runtime.Register ("generateIdentityUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetGenerateIdentityUrl_Ljava_lang_String_Handler")]
		protected virtual unsafe string GenerateIdentityUrl (string p0)
		{
			if (id_generateIdentityUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_generateIdentityUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "generateIdentityUrl", "(Ljava/lang/String;)Ljava/lang/String;");
			// A Java copy of the argument is made for the call and deleted in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_generateIdentityUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateIdentityUrl", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether the call returned or threw, so the argument string never outlives
				// this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_isLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_;
#pragma warning disable 0169
		static Delegate GetIsLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_Handler ()
		{
			if (cb_isLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_ == null)
				cb_isLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_);
			return cb_isLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_;
		}

		/// <summary>
		/// Wraps the request argument without ownership and returns the override's answer as a
		/// plain boolean.
		/// </summary>
		static bool n_IsLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.ImageLoadRequest p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageLoadRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsLoadingThisUrl (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_;
		[global::Android.Runtime.Register ("isLoadingThisUrl", "(Lin/dormetra/cube/image/ImageLoadRequest;)Z", "GetIsLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_Handler")]
		public virtual unsafe bool IsLoadingThisUrl (global::IN.Dormetra.Cube.Image.ImageLoadRequest p0)
		{
			if (id_isLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_ == IntPtr.Zero)
				id_isLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_ = JNIEnv.GetMethodID (class_ref, "isLoadingThisUrl", "(Lin/dormetra/cube/image/ImageLoadRequest;)Z");
			// The request's existing handle goes into the single JValue; no new reference is made,
			// so nothing is deleted afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// The result is stored first and returned after the branch, because both call forms
			// produce a boolean.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isLoadingThisUrl_Lin_dormetra_cube_image_ImageLoadRequest_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoadingThisUrl", "(Lin/dormetra/cube/image/ImageLoadRequest;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Static wrapper. The empty third Register argument means there is no handler, so Java
		/// never calls into C# for it. There is no ThresholdType check because static calls do not
		/// dispatch on the object's type.
		/// </summary>
		static IntPtr id_joinSizeInfoToKey_Ljava_lang_String_II;
		[global::Android.Runtime.Register ("joinSizeInfoToKey", "(Ljava/lang/String;II)Ljava/lang/String;", "")]
		public static unsafe string JoinSizeInfoToKey (string p0, int p1, int p2)
		{
			if (id_joinSizeInfoToKey_Ljava_lang_String_II == IntPtr.Zero)
				id_joinSizeInfoToKey_Ljava_lang_String_II = JNIEnv.GetStaticMethodID (class_ref, "joinSizeInfoToKey", "(Ljava/lang/String;II)Ljava/lang/String;");
			// Only the string argument needs a Java object; the two ints are passed by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments in JNI order: the string reference, then both ints, matching the
				// (Ljava/lang/String;II) signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The static call targets class_ref directly, and GetString copies the result and
				// releases its local reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_joinSizeInfoToKey_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the argument string's local reference whether the call succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method with two string arguments. Like JoinSizeInfoToKey, it has no handler and
		/// no override dispatch.
		/// </summary>
		static IntPtr id_joinSizeTagToKey_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("joinSizeTagToKey", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string JoinSizeTagToKey (string p0, string p1)
		{
			if (id_joinSizeTagToKey_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_joinSizeTagToKey_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "joinSizeTagToKey", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Each argument gets its own Java String, and both are deleted in the finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The two string references are passed in the order of the JNI signature.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_joinSizeTagToKey_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_notifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_;
#pragma warning disable 0169
		static Delegate GetNotifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_Handler ()
		{
			if (cb_notifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_ == null)
				cb_notifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NotifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_);
			return cb_notifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_;
		}

		/// <summary>
		/// Both Java arguments are wrapped without ownership. The handler comes back as a managed
		/// object implementing IImageLoadHandler, and the view as a CubeImageView wrapper.
		/// </summary>
		static void n_NotifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.CubeImageView p1 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.CubeImageView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyLoading (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_notifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_;
		[global::Android.Runtime.Register ("notifyLoading", "(Lin/dormetra/cube/image/iface/ImageLoadHandler;Lin/dormetra/cube/image/CubeImageView;)V", "GetNotifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_Handler")]
		public virtual unsafe void NotifyLoading (global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler p0, global::IN.Dormetra.Cube.Image.CubeImageView p1)
		{
			if (id_notifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_ == IntPtr.Zero)
				id_notifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_ = JNIEnv.GetMethodID (class_ref, "notifyLoading", "(Lin/dormetra/cube/image/iface/ImageLoadHandler;Lin/dormetra/cube/image/CubeImageView;)V");
			// Two-element argument array holding the existing handles of the handler and the view;
			// no references are created here.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule, so a subclass calling base.NotifyLoading reaches ImageTask's
			// Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Lin_dormetra_cube_image_CubeImageView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyLoading", "(Lin/dormetra/cube/image/iface/ImageLoadHandler;Lin/dormetra/cube/image/CubeImageView;)V"), __args);
		}

		/// <summary>
		/// Cache for the static obtain method ID, filled on the first call.
		/// </summary>
		static IntPtr id_obtain;
		// Metadata.xml XPath method reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask']/method[@name='obtain' and count(parameter)=0]"
		[global::Android.Runtime.Register ("obtain", "()Lin/dormetra/cube/image/ImageTask;", "")]
		public static global::IN.Dormetra.Cube.Image.ImageTask Obtain ()
		{
			if (id_obtain == IntPtr.Zero)
				id_obtain = JNIEnv.GetStaticMethodID (class_ref, "obtain", "()Lin/dormetra/cube/image/ImageTask;");
			// Static method with no managed override. GetObject takes over the returned local
			// reference and gives back the registered peer for that Java object if one exists, so
			// a caller may get an ImageTask it already holds.
			return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (JNIEnv.CallStaticObjectMethod  (class_ref, id_obtain), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onLoadTaskCancel;
#pragma warning disable 0169
		static Delegate GetOnLoadTaskCancelHandler ()
		{
			if (cb_onLoadTaskCancel == null)
				cb_onLoadTaskCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLoadTaskCancel);
			return cb_onLoadTaskCancel;
		}

		/// <summary>
		/// Called from Java with no arguments; it only finds the peer and runs the virtual method.
		/// </summary>
		static void n_OnLoadTaskCancel (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadTaskCancel ();
		}
#pragma warning restore 0169

		static IntPtr id_onLoadTaskCancel;
		[global::Android.Runtime.Register ("onLoadTaskCancel", "()V", "GetOnLoadTaskCancelHandler")]
		public virtual void OnLoadTaskCancel ()
		{
			if (id_onLoadTaskCancel == IntPtr.Zero)
				id_onLoadTaskCancel = JNIEnv.GetMethodID (class_ref, "onLoadTaskCancel", "()V");
			// Virtual call for plain ImageTask, non-virtual call to ImageTask's Java code for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoadTaskCancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadTaskCancel", "()V"));
		}

		static Delegate cb_onLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_;
#pragma warning disable 0169
		static Delegate GetOnLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_Handler ()
		{
			if (cb_onLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_ == null)
				cb_onLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_);
			return cb_onLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_;
		}

		/// <summary>
		/// p0 arrives as a BitmapDrawable wrapper and p1 as the handler. Neither reference is taken
		/// over, because Java still owns both during the call.
		/// </summary>
		static void n_OnLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.BitmapDrawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.BitmapDrawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler p1 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadTaskFinish (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_;
		[global::Android.Runtime.Register ("onLoadTaskFinish", "(Landroid/graphics/drawable/BitmapDrawable;Lin/dormetra/cube/image/iface/ImageLoadHandler;)V", "GetOnLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_Handler")]
		public virtual unsafe void OnLoadTaskFinish (global::Android.Graphics.Drawables.BitmapDrawable p0, global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler p1)
		{
			if (id_onLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_ == IntPtr.Zero)
				id_onLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_ = JNIEnv.GetMethodID (class_ref, "onLoadTaskFinish", "(Landroid/graphics/drawable/BitmapDrawable;Lin/dormetra/cube/image/iface/ImageLoadHandler;)V");
			// The drawable and the handler go into the argument array by their existing handles,
			// in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoadTaskFinish_Landroid_graphics_drawable_BitmapDrawable_Lin_dormetra_cube_image_iface_ImageLoadHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadTaskFinish", "(Landroid/graphics/drawable/BitmapDrawable;Lin/dormetra/cube/image/iface/ImageLoadHandler;)V"), __args);
		}

		static Delegate cb_onLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_;
#pragma warning disable 0169
		static Delegate GetOnLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Handler ()
		{
			if (cb_onLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_ == null)
				cb_onLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_);
			return cb_onLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_;
		}

		/// <summary>
		/// The single handler argument is wrapped without ownership and passed to the virtual
		/// OnLoading.
		/// </summary>
		static void n_OnLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoading (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_;
		[global::Android.Runtime.Register ("onLoading", "(Lin/dormetra/cube/image/iface/ImageLoadHandler;)V", "GetOnLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_Handler")]
		public virtual unsafe void OnLoading (global::IN.Dormetra.Cube.Image.Iface.IImageLoadHandler p0)
		{
			if (id_onLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_ == IntPtr.Zero)
				id_onLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_ = JNIEnv.GetMethodID (class_ref, "onLoading", "(Lin/dormetra/cube/image/iface/ImageLoadHandler;)V");
			// One-element argument array with the handler's handle; no cleanup is needed
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoading_Lin_dormetra_cube_image_iface_ImageLoadHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoading", "(Lin/dormetra/cube/image/iface/ImageLoadHandler;)V"), __args);
		}

		static Delegate cb_removeImageView_Lin_dormetra_cube_image_CubeImageView_;
#pragma warning disable 0169
		static Delegate GetRemoveImageView_Lin_dormetra_cube_image_CubeImageView_Handler ()
		{
			if (cb_removeImageView_Lin_dormetra_cube_image_CubeImageView_ == null)
				cb_removeImageView_Lin_dormetra_cube_image_CubeImageView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveImageView_Lin_dormetra_cube_image_CubeImageView_);
			return cb_removeImageView_Lin_dormetra_cube_image_CubeImageView_;
		}

		/// <summary>
		/// Counterpart of the AddImageView handler, with the same argument marshalling.
		/// </summary>
		static void n_RemoveImageView_Lin_dormetra_cube_image_CubeImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.CubeImageView p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.CubeImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveImageView (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeImageView_Lin_dormetra_cube_image_CubeImageView_;
		[global::Android.Runtime.Register ("removeImageView", "(Lin/dormetra/cube/image/CubeImageView;)V", "GetRemoveImageView_Lin_dormetra_cube_image_CubeImageView_Handler")]
		public virtual unsafe void RemoveImageView (global::IN.Dormetra.Cube.Image.CubeImageView p0)
		{
			if (id_removeImageView_Lin_dormetra_cube_image_CubeImageView_ == IntPtr.Zero)
				id_removeImageView_Lin_dormetra_cube_image_CubeImageView_ = JNIEnv.GetMethodID (class_ref, "removeImageView", "(Lin/dormetra/cube/image/CubeImageView;)V");
			// The view's handle is passed as is; the method returns nothing, so no result needs
			// converting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeImageView_Lin_dormetra_cube_image_CubeImageView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeImageView", "(Lin/dormetra/cube/image/CubeImageView;)V"), __args);
		}

		static Delegate cb_renewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_;
#pragma warning disable 0169
		static Delegate GetRenewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_Handler ()
		{
			if (cb_renewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_ == null)
				cb_renewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RenewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_);
			return cb_renewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_;
		}

		/// <summary>
		/// Whatever ImageTask the override returns goes back to Java as a new local reference,
		/// which Java owns from then on.
		/// </summary>
		static IntPtr n_RenewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Image.ImageLoadRequest p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageLoadRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RenewForRequest (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_renewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_;
		[global::Android.Runtime.Register ("renewForRequest", "(Lin/dormetra/cube/image/ImageLoadRequest;)Lin/dormetra/cube/image/ImageTask;", "GetRenewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Image.ImageTask RenewForRequest (global::IN.Dormetra.Cube.Image.ImageLoadRequest p0)
		{
			if (id_renewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_ == IntPtr.Zero)
				id_renewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_ = JNIEnv.GetMethodID (class_ref, "renewForRequest", "(Lin/dormetra/cube/image/ImageLoadRequest;)Lin/dormetra/cube/image/ImageTask;");
			// The request's handle is the only argument; the returned task is wrapped after the
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::IN.Dormetra.Cube.Image.ImageTask __ret;
			// GetObject can return an existing managed peer, including this same object if Java
			// returns the same instance.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (JNIEnv.CallObjectMethod  (Handle, id_renewForRequest_Lin_dormetra_cube_image_ImageLoadRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renewForRequest", "(Lin/dormetra/cube/image/ImageLoadRequest;)Lin/dormetra/cube/image/ImageTask;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setBitmapOriginSize_II;
#pragma warning disable 0169
		static Delegate GetSetBitmapOriginSize_IIHandler ()
		{
			if (cb_setBitmapOriginSize_II == null)
				cb_setBitmapOriginSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetBitmapOriginSize_II);
			return cb_setBitmapOriginSize_II;
		}

		/// <summary>
		/// Both ints arrive by value from Java, so only the peer of this has to be found.
		/// </summary>
		static void n_SetBitmapOriginSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBitmapOriginSize (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setBitmapOriginSize_II;
		[global::Android.Runtime.Register ("setBitmapOriginSize", "(II)V", "GetSetBitmapOriginSize_IIHandler")]
		public virtual unsafe void SetBitmapOriginSize (int p0, int p1)
		{
			if (id_setBitmapOriginSize_II == IntPtr.Zero)
				id_setBitmapOriginSize_II = JNIEnv.GetMethodID (class_ref, "setBitmapOriginSize", "(II)V");
			// Two int arguments in signature order, with no references involved.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBitmapOriginSize_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitmapOriginSize", "(II)V"), __args);
		}

		static Delegate cb_setError_I;
#pragma warning disable 0169
		static Delegate GetSetError_IHandler ()
		{
			if (cb_setError_I == null)
				cb_setError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetError_I);
			return cb_setError_I;
		}

		/// <summary>
		/// The error code arrives as a plain int and is passed straight to the virtual SetError.
		/// </summary>
		static void n_SetError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetError (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setError_I;
		[global::Android.Runtime.Register ("setError", "(I)V", "GetSetError_IHandler")]
		public virtual unsafe void SetError (int p0)
		{
			if (id_setError_I == IntPtr.Zero)
				id_setError_I = JNIEnv.GetMethodID (class_ref, "setError", "(I)V");
			// The code is passed unchecked; any int reaches the Java method, not only the Error
			// constants above.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setError_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setError", "(I)V"), __args);
		}

		static Delegate cb_setIsPreLoad;
#pragma warning disable 0169
		static Delegate GetSetIsPreLoadHandler ()
		{
			if (cb_setIsPreLoad == null)
				cb_setIsPreLoad = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetIsPreLoad);
			return cb_setIsPreLoad;
		}

		/// <summary>
		/// No arguments in either direction, so the handler only locates the peer and runs the
		/// override.
		/// </summary>
		static void n_SetIsPreLoad (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsPreLoad ();
		}
#pragma warning restore 0169

		static IntPtr id_setIsPreLoad;
		[global::Android.Runtime.Register ("setIsPreLoad", "()V", "GetSetIsPreLoadHandler")]
		public virtual void SetIsPreLoad ()
		{
			if (id_setIsPreLoad == IntPtr.Zero)
				id_setIsPreLoad = JNIEnv.GetMethodID (class_ref, "setIsPreLoad", "()V");
			// Same dispatch rule as the other void methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIsPreLoad);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsPreLoad", "()V"));
		}

		static Delegate cb_setOriginUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOriginUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setOriginUrl_Ljava_lang_String_ == null)
				cb_setOriginUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOriginUrl_Ljava_lang_String_);
			return cb_setOriginUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is copied, the override runs, and the ImageTask it returns goes back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetOriginUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOriginUrl (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setOriginUrl_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setOriginUrl", "(Ljava/lang/String;)Lin/dormetra/cube/image/ImageTask;", "GetSetOriginUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::IN.Dormetra.Cube.Image.ImageTask SetOriginUrl (string p0)
		{
			if (id_setOriginUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setOriginUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOriginUrl", "(Ljava/lang/String;)Lin/dormetra/cube/image/ImageTask;");
			// The argument's Java String is created before the try so the finally can always
			// delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::IN.Dormetra.Cube.Image.ImageTask __ret;
				// The result is an ImageTask, which makes chained calls possible. GetObject reuses
				// an existing peer if the Java method returns an object that already has one.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (JNIEnv.CallObjectMethod  (Handle, id_setOriginUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOriginUrl", "(Ljava/lang/String;)Lin/dormetra/cube/image/ImageTask;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setRequestSize_II;
#pragma warning disable 0169
		static Delegate GetSetRequestSize_IIHandler ()
		{
			if (cb_setRequestSize_II == null)
				cb_setRequestSize_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_SetRequestSize_II);
			return cb_setRequestSize_II;
		}

		/// <summary>
		/// Ints arrive by value; the returned task is handed back as a fresh local reference.
		/// </summary>
		static IntPtr n_SetRequestSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRequestSize (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_setRequestSize_II;
		[global::Android.Runtime.Register ("setRequestSize", "(II)Lin/dormetra/cube/image/ImageTask;", "GetSetRequestSize_IIHandler")]
		public virtual unsafe global::IN.Dormetra.Cube.Image.ImageTask SetRequestSize (int p0, int p1)
		{
			if (id_setRequestSize_II == IntPtr.Zero)
				id_setRequestSize_II = JNIEnv.GetMethodID (class_ref, "setRequestSize", "(II)Lin/dormetra/cube/image/ImageTask;");
			// Two int arguments, so no Java references need cleanup after the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Returns the wrapped ImageTask from the Java result, taking over its local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (JNIEnv.CallObjectMethod  (Handle, id_setRequestSize_II, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestSize", "(II)Lin/dormetra/cube/image/ImageTask;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_stillHasRelatedImageView;
#pragma warning disable 0169
		static Delegate GetStillHasRelatedImageViewHandler ()
		{
			if (cb_stillHasRelatedImageView == null)
				cb_stillHasRelatedImageView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StillHasRelatedImageView);
			return cb_stillHasRelatedImageView;
		}

		/// <summary>
		/// Returns the override's answer as a plain boolean, with no references to manage.
		/// </summary>
		static bool n_StillHasRelatedImageView (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StillHasRelatedImageView ();
		}
#pragma warning restore 0169

		static IntPtr id_stillHasRelatedImageView;
		[global::Android.Runtime.Register ("stillHasRelatedImageView", "()Z", "GetStillHasRelatedImageViewHandler")]
		public virtual bool StillHasRelatedImageView ()
		{
			if (id_stillHasRelatedImageView == IntPtr.Zero)
				id_stillHasRelatedImageView = JNIEnv.GetMethodID (class_ref, "stillHasRelatedImageView", "()Z");
			// Virtual call for plain ImageTask, non-virtual call to ImageTask's Java code for
			// managed subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_stillHasRelatedImageView);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stillHasRelatedImageView", "()Z"));
		}

		static Delegate cb_tryToRecycle;
#pragma warning disable 0169
		static Delegate GetTryToRecycleHandler ()
		{
			if (cb_tryToRecycle == null)
				cb_tryToRecycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TryToRecycle);
			return cb_tryToRecycle;
		}

		/// <summary>
		/// Finds the peer and runs the virtual TryToRecycle, so a subclass override handles the
		/// Java call.
		/// </summary>
		static void n_TryToRecycle (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTask __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TryToRecycle ();
		}
#pragma warning restore 0169

		static IntPtr id_tryToRecycle;
		[global::Android.Runtime.Register ("tryToRecycle", "()V", "GetTryToRecycleHandler")]
		public virtual void TryToRecycle ()
		{
			if (id_tryToRecycle == IntPtr.Zero)
				id_tryToRecycle = JNIEnv.GetMethodID (class_ref, "tryToRecycle", "()V");
			// Same dispatch rule; no arguments or result cross the boundary.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_tryToRecycle);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tryToRecycle", "()V"));
		}

		/// <summary>
		/// Wraps the Java nested class, spelled with a dollar sign in JNI form. As with ImageTask,
		/// no Java wrapper class is produced for this type itself.
		/// </summary>
		[global::Android.Runtime.Register ("in/dormetra/cube/image/ImageTask$ImageViewHolder", DoNotGenerateAcw=true)]
		public class ImageViewHolder : global::Java.Lang.Object {
			/// <summary>
			/// Separate class-reference cache for the nested class, independent of ImageTask's own
			/// cache.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Looks up the nested class by its binary name and stores it through the ref
					// argument for later reads.
					return JNIEnv.FindClass ("in/dormetra/cube/image/ImageTask$ImageViewHolder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls on this type target the nested class itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Lets the base class tell a plain ImageViewHolder from a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ImageViewHolder); }
			}

			/// <summary>
			/// Wraps an existing Java holder; the runtime uses it when GetObject must build a peer,
			/// for example when reading MFirstImageViewHolder.
			/// </summary>
			protected ImageViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached method ID of the one-argument Java constructor, filled on the first plain
			/// construction.
			/// </summary>
			static IntPtr id_ctor_Lin_dormetra_cube_image_CubeImageView_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='in/dormetra/cube/image']/class[@name='ImageTask.ImageViewHolder']/constructor[@name='ImageTask.ImageViewHolder' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.image.CubeImageView']]"
			[global::Android.Runtime.Register (".ctor", "(Lin/dormetra/cube/image/CubeImageView;)V", "")]
			public unsafe ImageViewHolder (global::IN.Dormetra.Cube.Image.CubeImageView p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means the Java holder exists and only the managed peer is
				// being built, so no new Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// The argument array is built before the branch because both construction paths
				// pass the view to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass gets an instance of its own Java wrapper class, found from
				// GetType(), created with the signature string and the same argument.
				if (GetType () != typeof (ImageViewHolder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lin/dormetra/cube/image/CubeImageView;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle has registered the peer, so
					// callbacks during construction find it.
					JNIEnv.FinishCreateInstance (Handle, "(Lin/dormetra/cube/image/CubeImageView;)V", __args);
					return;
				}

				// Plain ImageViewHolder: the cached constructor ID on the nested class avoids a
				// lookup on each construction.
				if (id_ctor_Lin_dormetra_cube_image_CubeImageView_ == IntPtr.Zero)
					id_ctor_Lin_dormetra_cube_image_CubeImageView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lin/dormetra/cube/image/CubeImageView;)V");
				// TransferLocalRef lets the wrapper take over the new object's local reference, as
				// in ImageTask's constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lin_dormetra_cube_image_CubeImageView_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lin_dormetra_cube_image_CubeImageView_, __args);
			}

		} // class ImageViewHolder

	} // class ImageTask
} // namespace
