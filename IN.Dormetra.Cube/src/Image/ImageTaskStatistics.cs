/*
 * Wraps a Java object of class in/dormetra/cube/image/ImageTaskStatistics so .NET code can read
 * its timing, size and cache-hit values and call its s0 to s6 methods through JNI. Each member
 * follows one pattern: a JNI method ID looked up lazily against the cached class reference, then a
 * virtual JNI call when the instance is exactly this type, or a nonvirtual call bound to the Java
 * class when it is a managed subclass. Each member also has a static n_ callback and a handler
 * that builds its delegate on first use; the handler is named in the Register attribute, and Java
 * calls into managed overrides through it. All cached IDs and delegates are static and shared by
 * every instance. The wrapper keeps no statistics itself and enforces no order among the
 * s-methods.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Image {

	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']"
	[global::Android.Runtime.Register ("in/dormetra/cube/image/ImageTaskStatistics", DoNotGenerateAcw=true)]
	public class ImageTaskStatistics : global::Java.Lang.Object {

		/// <summary>
		/// Cached class handle for this type, filled by JNIEnv.FindClass on first use; it hides the
		/// base field of the same name so this class keeps its own handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the cached handle by ref, so the lookup by name only happens while
		/// java_class_handle is still zero, and later reads return the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/image/ImageTaskStatistics", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member below compares against ThresholdType and calls through ThresholdClass to
		/// choose between virtual and nonvirtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, members use normal virtual dispatch; for any managed
		/// subclass they bind to this Java class's own method bodies instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImageTaskStatistics); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one, for example when GetObject in
		/// the n_ callbacks meets a handle that has no managed peer yet; transfer decides whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected ImageTaskStatistics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up on the first construction of
		/// this exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/constructor[@name='ImageTaskStatistics' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ImageTaskStatistics () :
			base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a nonzero Handle here means a Java peer was
			// attached during construction, and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object is built from the Java type registered
				// for GetType(), so the peer matches the subclass and Java can reach its
				// overrides.
				if (GetType () != typeof (ImageTaskStatistics)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact type: build a plain ImageTaskStatistics through the cached constructor ID;
				// ()V is the JNI signature of a constructor with no arguments.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split into Start and Finish so the handle is set on this wrapper
				// before the Java constructor body runs; TransferLocalRef gives the new local
				// reference to the wrapper.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed BitmapDrawableSize getter; it is created
		/// on first request and then kept.
		/// </summary>
		static Delegate cb_getBitmapDrawableSize;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BitmapDrawableSize names this handler, and the runtime finds
		/// it by that name when it registers native methods for a Java subclass peer.
		/// </summary>
		static Delegate GetGetBitmapDrawableSizeHandler ()
		{
			if (cb_getBitmapDrawableSize == null)
				cb_getBitmapDrawableSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBitmapDrawableSize);
			return cb_getBitmapDrawableSize;
		}

		/// <summary>
		/// Entry point from Java with raw JNI pointers; GetObject with DoNotTransfer maps the
		/// borrowed this reference to its managed wrapper without owning it, so the property read
		/// reaches any managed override.
		/// </summary>
		static long n_GetBitmapDrawableSize (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitmapDrawableSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getBitmapDrawableSize, filled on the first property read and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_getBitmapDrawableSize;
		/// <summary>
		/// Reads a 64-bit value; the ()J signature means no arguments and a Java long result.
		/// </summary>
		public virtual unsafe long BitmapDrawableSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='getBitmapDrawableSize' and count(parameter)=0]"
			[Register ("getBitmapDrawableSize", "()J", "GetGetBitmapDrawableSizeHandler")]
			get {
				// The ID is looked up on class_ref, so it names the ImageTaskStatistics method and
				// is valid for subclass instances too.
				if (id_getBitmapDrawableSize == IntPtr.Zero)
					id_getBitmapDrawableSize = JNIEnv.GetMethodID (class_ref, "getBitmapDrawableSize", "()J");
				// Exact type uses CallLongMethod, which applies Java virtual dispatch. A managed
				// subclass uses the nonvirtual call, so Java runs this class's method body instead
				// of going through the subclass peer back into a managed override that called
				// base, which would loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getBitmapDrawableSize);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmapDrawableSize", "()J"));
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed CheckFileCacheTime getter.
		/// </summary>
		static Delegate cb_getCheckFileCacheTime;
#pragma warning disable 0169
		static Delegate GetGetCheckFileCacheTimeHandler ()
		{
			if (cb_getCheckFileCacheTime == null)
				cb_getCheckFileCacheTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCheckFileCacheTime);
			return cb_getCheckFileCacheTime;
		}

		/// <summary>
		/// Passes the managed property value back to Java as a 32-bit int.
		/// </summary>
		static int n_GetCheckFileCacheTime (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckFileCacheTime;
		}
#pragma warning restore 0169

		static IntPtr id_getCheckFileCacheTime;
		public virtual unsafe int CheckFileCacheTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='getCheckFileCacheTime' and count(parameter)=0]"
			[Register ("getCheckFileCacheTime", "()I", "GetGetCheckFileCacheTimeHandler")]
			get {
				if (id_getCheckFileCacheTime == IntPtr.Zero)
					id_getCheckFileCacheTime = JNIEnv.GetMethodID (class_ref, "getCheckFileCacheTime", "()I");
				// In the nonvirtual branch GetMethodID runs on every read, because only
				// id_getCheckFileCacheTime, the ID for the virtual branch, is cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCheckFileCacheTime);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCheckFileCacheTime", "()I"));
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed DecodeTime getter.
		/// </summary>
		static Delegate cb_getDecodeTime;
#pragma warning disable 0169
		static Delegate GetGetDecodeTimeHandler ()
		{
			if (cb_getDecodeTime == null)
				cb_getDecodeTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDecodeTime);
			return cb_getDecodeTime;
		}

		/// <summary>
		/// Maps the Java this pointer to its managed wrapper and returns DecodeTime as an int.
		/// </summary>
		static int n_GetDecodeTime (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DecodeTime;
		}
#pragma warning restore 0169

		static IntPtr id_getDecodeTime;
		public virtual unsafe int DecodeTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='getDecodeTime' and count(parameter)=0]"
			[Register ("getDecodeTime", "()I", "GetGetDecodeTimeHandler")]
			get {
				// First read stores the ID of getDecodeTime with signature ()I.
				if (id_getDecodeTime == IntPtr.Zero)
					id_getDecodeTime = JNIEnv.GetMethodID (class_ref, "getDecodeTime", "()I");
				// Same dispatch split as the other getters: a virtual call for the exact type, a
				// nonvirtual call on ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDecodeTime);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodeTime", "()I"));
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed DownLoadSpeed getter.
		/// </summary>
		static Delegate cb_getDownLoadSpeed;
#pragma warning disable 0169
		static Delegate GetGetDownLoadSpeedHandler ()
		{
			if (cb_getDownLoadSpeed == null)
				cb_getDownLoadSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDownLoadSpeed);
			return cb_getDownLoadSpeed;
		}

		/// <summary>
		/// Returns the managed DownLoadSpeed to Java as an int.
		/// </summary>
		static int n_GetDownLoadSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DownLoadSpeed;
		}
#pragma warning restore 0169

		static IntPtr id_getDownLoadSpeed;
		/// <summary>
		/// The capital L follows the Java name getDownLoadSpeed; JNI lookups compare names exactly,
		/// so the string in GetMethodID must keep that spelling.
		/// </summary>
		public virtual unsafe int DownLoadSpeed {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='getDownLoadSpeed' and count(parameter)=0]"
			[Register ("getDownLoadSpeed", "()I", "GetGetDownLoadSpeedHandler")]
			get {
				// A lookup string with different casing would not resolve to the Java method.
				if (id_getDownLoadSpeed == IntPtr.Zero)
					id_getDownLoadSpeed = JNIEnv.GetMethodID (class_ref, "getDownLoadSpeed", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDownLoadSpeed);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownLoadSpeed", "()I"));
			}
		}

		/// <summary>
		/// Delegate for DownloadTime, a separate Java method getDownloadTime with a lowercase l,
		/// unlike getDownLoadSpeed.
		/// </summary>
		static Delegate cb_getDownloadTime;
#pragma warning disable 0169
		static Delegate GetGetDownloadTimeHandler ()
		{
			if (cb_getDownloadTime == null)
				cb_getDownloadTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDownloadTime);
			return cb_getDownloadTime;
		}

		/// <summary>
		/// Returns the managed DownloadTime to Java as an int.
		/// </summary>
		static int n_GetDownloadTime (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DownloadTime;
		}
#pragma warning restore 0169

		static IntPtr id_getDownloadTime;
		public virtual unsafe int DownloadTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='getDownloadTime' and count(parameter)=0]"
			[Register ("getDownloadTime", "()I", "GetGetDownloadTimeHandler")]
			get {
				if (id_getDownloadTime == IntPtr.Zero)
					id_getDownloadTime = JNIEnv.GetMethodID (class_ref, "getDownloadTime", "()I");
				// Virtual call for this exact type; for a subclass the Java class's own
				// getDownloadTime body runs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDownloadTime);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadTime", "()I"));
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed ImageFileSize getter.
		/// </summary>
		static Delegate cb_getImageFileSize;
#pragma warning disable 0169
		static Delegate GetGetImageFileSizeHandler ()
		{
			if (cb_getImageFileSize == null)
				cb_getImageFileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetImageFileSize);
			return cb_getImageFileSize;
		}

		/// <summary>
		/// Returns a long, matching the J return code registered for getImageFileSize.
		/// </summary>
		static long n_GetImageFileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageFileSize;
		}
#pragma warning restore 0169

		static IntPtr id_getImageFileSize;
		/// <summary>
		/// Like BitmapDrawableSize, this uses the J return type and the Long call variants, so
		/// values beyond the int range come through whole.
		/// </summary>
		public virtual unsafe long ImageFileSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='getImageFileSize' and count(parameter)=0]"
			[Register ("getImageFileSize", "()J", "GetGetImageFileSizeHandler")]
			get {
				if (id_getImageFileSize == IntPtr.Zero)
					id_getImageFileSize = JNIEnv.GetMethodID (class_ref, "getImageFileSize", "()J");
				// CallLongMethod for the exact type, CallNonvirtualLongMethod bound to
				// ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getImageFileSize);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageFileSize", "()J"));
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed StatisticsInfo getter.
		/// </summary>
		static Delegate cb_getStatisticsInfo;
#pragma warning disable 0169
		static Delegate GetGetStatisticsInfoHandler ()
		{
			if (cb_getStatisticsInfo == null)
				cb_getStatisticsInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatisticsInfo);
			return cb_getStatisticsInfo;
		}

		/// <summary>
		/// Turns the managed string into a new Java string and returns that reference to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetStatisticsInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates the Java string the caller receives in place of the .NET
			// string.
			return JNIEnv.NewString (__this.StatisticsInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getStatisticsInfo;
		/// <summary>
		/// The ()Ljava/lang/String; signature returns a Java String reference, which this property
		/// turns into a .NET string.
		/// </summary>
		public virtual unsafe string StatisticsInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='getStatisticsInfo' and count(parameter)=0]"
			[Register ("getStatisticsInfo", "()Ljava/lang/String;", "GetGetStatisticsInfoHandler")]
			get {
				if (id_getStatisticsInfo == IntPtr.Zero)
					id_getStatisticsInfo = JNIEnv.GetMethodID (class_ref, "getStatisticsInfo", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string into a .NET string and
				// then frees the local reference, so repeated reads do not pile up local
				// references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStatisticsInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatisticsInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed TotalLoadTime getter.
		/// </summary>
		static Delegate cb_getTotalLoadTime;
#pragma warning disable 0169
		static Delegate GetGetTotalLoadTimeHandler ()
		{
			if (cb_getTotalLoadTime == null)
				cb_getTotalLoadTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalLoadTime);
			return cb_getTotalLoadTime;
		}

		/// <summary>
		/// Returns the managed TotalLoadTime to Java as an int.
		/// </summary>
		static int n_GetTotalLoadTime (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalLoadTime;
		}
#pragma warning restore 0169

		static IntPtr id_getTotalLoadTime;
		public virtual unsafe int TotalLoadTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='getTotalLoadTime' and count(parameter)=0]"
			[Register ("getTotalLoadTime", "()I", "GetGetTotalLoadTimeHandler")]
			get {
				if (id_getTotalLoadTime == IntPtr.Zero)
					id_getTotalLoadTime = JNIEnv.GetMethodID (class_ref, "getTotalLoadTime", "()I");
				// Same split: a virtual int call for the exact type, a nonvirtual one for a
				// managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTotalLoadTime);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalLoadTime", "()I"));
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed WaitForLoadTime getter.
		/// </summary>
		static Delegate cb_getWaitForLoadTime;
#pragma warning disable 0169
		static Delegate GetGetWaitForLoadTimeHandler ()
		{
			if (cb_getWaitForLoadTime == null)
				cb_getWaitForLoadTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWaitForLoadTime);
			return cb_getWaitForLoadTime;
		}

		/// <summary>
		/// Returns the managed WaitForLoadTime to Java as an int.
		/// </summary>
		static int n_GetWaitForLoadTime (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForLoadTime;
		}
#pragma warning restore 0169

		static IntPtr id_getWaitForLoadTime;
		public virtual unsafe int WaitForLoadTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='getWaitForLoadTime' and count(parameter)=0]"
			[Register ("getWaitForLoadTime", "()I", "GetGetWaitForLoadTimeHandler")]
			get {
				if (id_getWaitForLoadTime == IntPtr.Zero)
					id_getWaitForLoadTime = JNIEnv.GetMethodID (class_ref, "getWaitForLoadTime", "()I");
				// The nonvirtual branch looks up getWaitForLoadTime on ThresholdClass again on
				// each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWaitForLoadTime);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWaitForLoadTime", "()I"));
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed WaitToPostMessage getter.
		/// </summary>
		static Delegate cb_getWaitToPostMessage;
#pragma warning disable 0169
		static Delegate GetGetWaitToPostMessageHandler ()
		{
			if (cb_getWaitToPostMessage == null)
				cb_getWaitToPostMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWaitToPostMessage);
			return cb_getWaitToPostMessage;
		}

		/// <summary>
		/// Returns the managed WaitToPostMessage to Java as an int.
		/// </summary>
		static int n_GetWaitToPostMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitToPostMessage;
		}
#pragma warning restore 0169

		static IntPtr id_getWaitToPostMessage;
		public virtual unsafe int WaitToPostMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='getWaitToPostMessage' and count(parameter)=0]"
			[Register ("getWaitToPostMessage", "()I", "GetGetWaitToPostMessageHandler")]
			get {
				if (id_getWaitToPostMessage == IntPtr.Zero)
					id_getWaitToPostMessage = JNIEnv.GetMethodID (class_ref, "getWaitToPostMessage", "()I");
				// For the exact type Java picks the implementation; for a subclass the
				// ImageTaskStatistics body runs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWaitToPostMessage);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWaitToPostMessage", "()I"));
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed HitFileCache method.
		/// </summary>
		static Delegate cb_hitFileCache;
#pragma warning disable 0169
		static Delegate GetHitFileCacheHandler ()
		{
			if (cb_hitFileCache == null)
				cb_hitFileCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HitFileCache);
			return cb_hitFileCache;
		}

		/// <summary>
		/// Hands the .NET bool result back as a Java boolean.
		/// </summary>
		static bool n_HitFileCache (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HitFileCache ();
		}
#pragma warning restore 0169

		static IntPtr id_hitFileCache;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='hitFileCache' and count(parameter)=0]"
		[Register ("hitFileCache", "()Z", "GetHitFileCacheHandler")]
		public virtual unsafe bool HitFileCache ()
		{
			// Method ID for hitFileCache with signature ()Z, Z being the JNI code for boolean.
			if (id_hitFileCache == IntPtr.Zero)
				id_hitFileCache = JNIEnv.GetMethodID (class_ref, "hitFileCache", "()Z");
			// The finally block is empty, so the try changes neither the result nor any exception
			// raised by the call.
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hitFileCache);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hitFileCache", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls the managed HitMemoryCache method.
		/// </summary>
		static Delegate cb_hitMemoryCache;
#pragma warning disable 0169
		static Delegate GetHitMemoryCacheHandler ()
		{
			if (cb_hitMemoryCache == null)
				cb_hitMemoryCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HitMemoryCache);
			return cb_hitMemoryCache;
		}

		/// <summary>
		/// Hands the result of the managed HitMemoryCache back to Java.
		/// </summary>
		static bool n_HitMemoryCache (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HitMemoryCache ();
		}
#pragma warning restore 0169

		static IntPtr id_hitMemoryCache;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='hitMemoryCache' and count(parameter)=0]"
		[Register ("hitMemoryCache", "()Z", "GetHitMemoryCacheHandler")]
		public virtual unsafe bool HitMemoryCache ()
		{
			// Method ID of hitMemoryCache, filled on the first call; concurrent first calls may
			// each look it up and store the ID for the same method.
			if (id_hitMemoryCache == IntPtr.Zero)
				id_hitMemoryCache = JNIEnv.GetMethodID (class_ref, "hitMemoryCache", "()Z");
			try {

				// Boolean call variants match the Z return code in the signature.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hitMemoryCache);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hitMemoryCache", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into S0_afterCheckMemoryCache; an Action type, because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_s0_afterCheckMemoryCache_Z;
#pragma warning disable 0169
		static Delegate GetS0_afterCheckMemoryCache_ZHandler ()
		{
			if (cb_s0_afterCheckMemoryCache_Z == null)
				cb_s0_afterCheckMemoryCache_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_S0_afterCheckMemoryCache_Z);
			return cb_s0_afterCheckMemoryCache_Z;
		}

		/// <summary>
		/// Passes the boolean Java gave as p0 on to the managed method, so a managed override sees
		/// that value.
		/// </summary>
		static void n_S0_afterCheckMemoryCache_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.S0_afterCheckMemoryCache (p0);
		}
#pragma warning restore 0169

		static IntPtr id_s0_afterCheckMemoryCache_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='s0_afterCheckMemoryCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("s0_afterCheckMemoryCache", "(Z)V", "GetS0_afterCheckMemoryCache_ZHandler")]
		public virtual unsafe void S0_afterCheckMemoryCache (bool p0)
		{
			// Signature (Z)V: one boolean argument, void result.
			if (id_s0_afterCheckMemoryCache_Z == IntPtr.Zero)
				id_s0_afterCheckMemoryCache_Z = JNIEnv.GetMethodID (class_ref, "s0_afterCheckMemoryCache", "(Z)V");
			try {
				// JNI calls take their arguments as a JValue array; stackalloc keeps it on the
				// stack for this synchronous call, so nothing needs freeing or pinning afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Both branches pass the same __args; only the dispatch differs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_s0_afterCheckMemoryCache_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "s0_afterCheckMemoryCache", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into S1_beginLoad, which takes no arguments.
		/// </summary>
		static Delegate cb_s1_beginLoad;
#pragma warning disable 0169
		static Delegate GetS1_beginLoadHandler ()
		{
			if (cb_s1_beginLoad == null)
				cb_s1_beginLoad = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_S1_beginLoad);
			return cb_s1_beginLoad;
		}

		/// <summary>
		/// Forwards a call that has neither arguments nor a result to the managed S1_beginLoad.
		/// </summary>
		static void n_S1_beginLoad (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.S1_beginLoad ();
		}
#pragma warning restore 0169

		static IntPtr id_s1_beginLoad;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='s1_beginLoad' and count(parameter)=0]"
		[Register ("s1_beginLoad", "()V", "GetS1_beginLoadHandler")]
		public virtual unsafe void S1_beginLoad ()
		{
			// Signature ()V: no arguments and no result, so no JValue array is built.
			if (id_s1_beginLoad == IntPtr.Zero)
				id_s1_beginLoad = JNIEnv.GetMethodID (class_ref, "s1_beginLoad", "()V");
			try {

				// CallVoidMethod for the exact type; for a subclass the nonvirtual call runs the
				// Java class's own s1_beginLoad.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_s1_beginLoad);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "s1_beginLoad", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into S2_afterCheckFileCache.
		/// </summary>
		static Delegate cb_s2_afterCheckFileCache_Z;
#pragma warning disable 0169
		static Delegate GetS2_afterCheckFileCache_ZHandler ()
		{
			if (cb_s2_afterCheckFileCache_Z == null)
				cb_s2_afterCheckFileCache_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_S2_afterCheckFileCache_Z);
			return cb_s2_afterCheckFileCache_Z;
		}

		/// <summary>
		/// Forwards the boolean argument to the managed S2_afterCheckFileCache.
		/// </summary>
		static void n_S2_afterCheckFileCache_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.S2_afterCheckFileCache (p0);
		}
#pragma warning restore 0169

		static IntPtr id_s2_afterCheckFileCache_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='s2_afterCheckFileCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("s2_afterCheckFileCache", "(Z)V", "GetS2_afterCheckFileCache_ZHandler")]
		public virtual unsafe void S2_afterCheckFileCache (bool p0)
		{
			// Signature (Z)V, the same shape as s0_afterCheckMemoryCache.
			if (id_s2_afterCheckFileCache_Z == IntPtr.Zero)
				id_s2_afterCheckFileCache_Z = JNIEnv.GetMethodID (class_ref, "s2_afterCheckFileCache", "(Z)V");
			try {
				// The JValue(bool) constructor stores p0 as a JNI boolean, matching the Z in the
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_s2_afterCheckFileCache_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "s2_afterCheckFileCache", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into S3_afterDownload.
		/// </summary>
		static Delegate cb_s3_afterDownload;
#pragma warning disable 0169
		static Delegate GetS3_afterDownloadHandler ()
		{
			if (cb_s3_afterDownload == null)
				cb_s3_afterDownload = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_S3_afterDownload);
			return cb_s3_afterDownload;
		}

		/// <summary>
		/// Forwards the call, which has no arguments, to the managed S3_afterDownload.
		/// </summary>
		static void n_S3_afterDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.S3_afterDownload ();
		}
#pragma warning restore 0169

		static IntPtr id_s3_afterDownload;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='s3_afterDownload' and count(parameter)=0]"
		[Register ("s3_afterDownload", "()V", "GetS3_afterDownloadHandler")]
		public virtual unsafe void S3_afterDownload ()
		{
			// First call caches the ID of s3_afterDownload with signature ()V.
			if (id_s3_afterDownload == IntPtr.Zero)
				id_s3_afterDownload = JNIEnv.GetMethodID (class_ref, "s3_afterDownload", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_s3_afterDownload);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "s3_afterDownload", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into S4_afterDecode; its Action type takes a long for the J
		/// parameter.
		/// </summary>
		static Delegate cb_s4_afterDecode_J;
#pragma warning disable 0169
		static Delegate GetS4_afterDecode_JHandler ()
		{
			if (cb_s4_afterDecode_J == null)
				cb_s4_afterDecode_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_S4_afterDecode_J);
			return cb_s4_afterDecode_J;
		}

		/// <summary>
		/// Passes the Java long on as p0 unchanged.
		/// </summary>
		static void n_S4_afterDecode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.S4_afterDecode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_s4_afterDecode_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='s4_afterDecode' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("s4_afterDecode", "(J)V", "GetS4_afterDecode_JHandler")]
		public virtual unsafe void S4_afterDecode (long p0)
		{
			// Signature (J)V: one Java long argument, void result.
			if (id_s4_afterDecode_J == IntPtr.Zero)
				id_s4_afterDecode_J = JNIEnv.GetMethodID (class_ref, "s4_afterDecode", "(J)V");
			try {
				// JValue(long) stores p0 as a 64-bit JNI long, matching J; the full 64-bit value
				// reaches Java.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_s4_afterDecode_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "s4_afterDecode", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into S5_beforeShow.
		/// </summary>
		static Delegate cb_s5_beforeShow;
#pragma warning disable 0169
		static Delegate GetS5_beforeShowHandler ()
		{
			if (cb_s5_beforeShow == null)
				cb_s5_beforeShow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_S5_beforeShow);
			return cb_s5_beforeShow;
		}

		/// <summary>
		/// Forwards the call, which has no arguments, to the managed S5_beforeShow.
		/// </summary>
		static void n_S5_beforeShow (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.S5_beforeShow ();
		}
#pragma warning restore 0169

		static IntPtr id_s5_beforeShow;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='s5_beforeShow' and count(parameter)=0]"
		[Register ("s5_beforeShow", "()V", "GetS5_beforeShowHandler")]
		public virtual unsafe void S5_beforeShow ()
		{
			// First call caches the ID of s5_beforeShow with signature ()V.
			if (id_s5_beforeShow == IntPtr.Zero)
				id_s5_beforeShow = JNIEnv.GetMethodID (class_ref, "s5_beforeShow", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_s5_beforeShow);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "s5_beforeShow", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls into S6_afterShow, which takes one long.
		/// </summary>
		static Delegate cb_s6_afterShow_J;
#pragma warning disable 0169
		static Delegate GetS6_afterShow_JHandler ()
		{
			if (cb_s6_afterShow_J == null)
				cb_s6_afterShow_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_S6_afterShow_J);
			return cb_s6_afterShow_J;
		}

		/// <summary>
		/// Passes the Java long argument on to the managed S6_afterShow.
		/// </summary>
		static void n_S6_afterShow_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::IN.Dormetra.Cube.Image.ImageTaskStatistics __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Image.ImageTaskStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.S6_afterShow (p0);
		}
#pragma warning restore 0169

		static IntPtr id_s6_afterShow_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.image']/class[@name='ImageTaskStatistics']/method[@name='s6_afterShow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("s6_afterShow", "(J)V", "GetS6_afterShow_JHandler")]
		public virtual unsafe void S6_afterShow (long p0)
		{
			// Signature (J)V, the same shape as s4_afterDecode.
			if (id_s6_afterShow_J == IntPtr.Zero)
				id_s6_afterShow_J = JNIEnv.GetMethodID (class_ref, "s6_afterShow", "(J)V");
			try {
				// A one-element argument array on the stack carries p0 into the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call for the exact type; for a managed subclass the nonvirtual call runs
				// the Java class's own s6_afterShow with the same argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_s6_afterShow_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "s6_afterShow", "(J)V"), __args);
			} finally {
			}
		}

	}
}
