/*
 * Exposes Java photo helper classes to managed code over JNI. CropOption wraps a Java object whose
 * four int fields are read and written directly through JNI field IDs. PhotoUtils forwards the
 * static calls isCameraUseAble, toAlbum, toCamera, toCrop and uriToPath to its Java class, and
 * CropOption objects are passed straight into toCrop. IPhotoReadyHandlerInvoker carries
 * onPhotoReady both ways: Java calls reach a managed implementation through n_OnPhotoReady, and
 * managed calls on a Java-backed handler go out through CallVoidMethod. Every JNI ID is looked up
 * on first use and then kept.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Photos {

	[Register ("in/dormetra/cube/photos/CropOption", DoNotGenerateAcw=true)]
	public class CropOption : global::Java.Lang.Object {

		/// <summary>
		/// Each field ID starts at zero and is looked up on the first get or set of its property,
		/// then reused for every instance, because a JNI field ID belongs to the class, not to one
		/// object.
		/// </summary>
		static IntPtr aspectX_jfieldId;
		static IntPtr aspectY_jfieldId;
		static IntPtr outputX_jfieldId;
		static IntPtr outputY_jfieldId;
		/// <summary>
		/// Filled through the ref parameter of FindClass in class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		[Register ("aspectX")]
		public int AspectX {
			get {
				if (aspectX_jfieldId == IntPtr.Zero)
					aspectX_jfieldId = JNIEnv.GetFieldID (class_ref, "aspectX", "I");
				// The value is read from the Java object each time, and no managed copy is kept,
				// so a change made on the Java side shows up on the next read.
				return JNIEnv.GetIntField (Handle, aspectX_jfieldId);
			}
			set {
				if (aspectX_jfieldId == IntPtr.Zero)
					aspectX_jfieldId = JNIEnv.GetFieldID (class_ref, "aspectX", "I");
				// The write goes straight into the Java field, so Java code holding this object
				// sees it at once.
				JNIEnv.SetField (Handle, aspectX_jfieldId, value);
			}
		}

		[Register ("aspectY")]
		public int AspectY {
			get {
				if (aspectY_jfieldId == IntPtr.Zero)
					aspectY_jfieldId = JNIEnv.GetFieldID (class_ref, "aspectY", "I");
				return JNIEnv.GetIntField (Handle, aspectY_jfieldId);
			}
			set {
				if (aspectY_jfieldId == IntPtr.Zero)
					aspectY_jfieldId = JNIEnv.GetFieldID (class_ref, "aspectY", "I");
				JNIEnv.SetField (Handle, aspectY_jfieldId, value);
			}
		}

		/// <summary>
		/// outputX and outputY follow the same lazy lookup with the JNI int signature "I".
		/// </summary>
		[Register ("outputX")]
		public int OutputX {
			get {
				if (outputX_jfieldId == IntPtr.Zero)
					outputX_jfieldId = JNIEnv.GetFieldID (class_ref, "outputX", "I");
				return JNIEnv.GetIntField (Handle, outputX_jfieldId);
			}
			set {
				if (outputX_jfieldId == IntPtr.Zero)
					outputX_jfieldId = JNIEnv.GetFieldID (class_ref, "outputX", "I");
				JNIEnv.SetField (Handle, outputX_jfieldId, value);
			}
		}

		[Register ("outputY")]
		public int OutputY {
			get {
				if (outputY_jfieldId == IntPtr.Zero)
					outputY_jfieldId = JNIEnv.GetFieldID (class_ref, "outputY", "I");
				return JNIEnv.GetIntField (Handle, outputY_jfieldId);
			}
			set {
				if (outputY_jfieldId == IntPtr.Zero)
					outputY_jfieldId = JNIEnv.GetFieldID (class_ref, "outputY", "I");
				JNIEnv.SetField (Handle, outputY_jfieldId, value);
			}
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("in/dormetra/cube/photos/CropOption", ref java_class_handle); }
		}

		/// <summary>
		/// Tell the base Java.Lang.Object which Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (CropOption); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected CropOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public CropOption () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a handle, a second Java object must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own type,
			// so the Java peer matches the subclass rather than plain CropOption.
			if (GetType () != typeof (CropOption)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// The plain case uses the Java no-argument constructor "<init>" with signature "()V",
			// looked up once.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to this wrapper; the handle must be
			// set before FinishCreateInstance, which acts on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}
	}

	/// <summary>
	/// Holds the source constants 1, 2 and 3 under the Java field names shown; the internal
	/// constructor keeps code outside this assembly from deriving from it.
	/// </summary>
	[Register ("in/dormetra/cube/photos/PhotoReadyHandler")]
	public abstract class PhotoReadyHandler {

		[Register ("FROM_ALBUM")]
		public const int FromAlbum = 2;

		[Register ("FROM_CAMERA")]
		public const int FromCamera = 1;

		[Register ("FROM_CROP")]
		public const int FromCrop = 3;

		internal PhotoReadyHandler () {}
	}

	/// <summary>
	/// Marked obsolete, it derives from PhotoReadyHandler, and its private constructor means it can
	/// be neither created nor derived from.
	/// </summary>
	[global::System.Obsolete ("Use the 'PhotoReadyHandler' type. This type will be removed in a future release.")]
	public abstract class PhotoReadyHandlerConsts : global::IN.Dormetra.Cube.Photos.PhotoReadyHandler {
		private PhotoReadyHandlerConsts() {}
	}

	[Register ("in/dormetra/cube/photos/PhotoReadyHandler", DoNotGenerateAcw=true)]
	internal class IPhotoReadyHandlerInvoker : global::Java.Lang.Object, IPhotoReadyHandler, IJavaObject, IDisposable {

		/// <summary>
		/// A global reference to the runtime class of the wrapped object, owned by this instance
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Shared by all instances and created once by GetOnPhotoReady_ILjava_lang_String_Handler.
		/// </summary>
		static Delegate cb_onPhotoReady_ILjava_lang_String_;
		/// <summary>
		/// Kept per instance because it is looked up on this instance's own class_ref.
		/// </summary>
		IntPtr id_onPhotoReady_ILjava_lang_String_;

		public static IPhotoReadyHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPhotoReadyHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong Java type throws
			// InvalidCastException naming both classes before the wrapper takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.photos.PhotoReadyHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose does not delete the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPhotoReadyHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Uses the object's actual class, not the Java handler type, so lookups hit the
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IPhotoReadyHandlerInvoker); }
		}

		static Delegate GetOnPhotoReady_ILjava_lang_String_Handler ()
		{
			if (cb_onPhotoReady_ILjava_lang_String_ == null)
				cb_onPhotoReady_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnPhotoReady_ILjava_lang_String_);
			return cb_onPhotoReady_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer leaves ownership of both incoming references with
		/// the caller, the string is copied into a managed one, and p0 is passed through unchanged.
		/// </summary>
		static void n_OnPhotoReady_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPhotoReadyHandler __this = global::Java.Lang.Object.GetObject<IPhotoReadyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPhotoReady (p0, p1);
		}

		public unsafe void OnPhotoReady (int p0, string p1)
		{
			// The signature means one int and one String, returning void.
			if (id_onPhotoReady_ILjava_lang_String_ == IntPtr.Zero)
				id_onPhotoReady_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPhotoReady", "(ILjava/lang/String;)V");
			// NewString makes a local reference that is deleted after the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Arguments go into a stack array in the Java parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onPhotoReady_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Initialized when the type is first used and read only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/photos/PhotoReadyHandler");
	}

	[Register ("in/dormetra/cube/photos/PhotoUtils", DoNotGenerateAcw=true)]
	public class PhotoUtils : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// Static method IDs, each resolved on the first call of its method.
		/// </summary>
		static IntPtr id_isCameraUseAble_Landroid_content_Context_;
		static IntPtr id_toAlbum_Landroid_app_Activity_I;
		static IntPtr id_toCamera_Landroid_app_Activity_Ljava_io_File_I;
		static IntPtr id_toCrop_Landroid_app_Activity_Ljava_io_File_Ljava_io_File_Lin_dormetra_cube_photos_CropOption_I;
		static IntPtr id_uriToPath_Landroid_content_Context_Landroid_net_Uri_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("in/dormetra/cube/photos/PhotoUtils", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PhotoUtils); }
		}

		protected PhotoUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public PhotoUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor follows the same three cases as CropOption: existing handle, managed
			// subclass, or the Java no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (PhotoUtils)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		[Register ("isCameraUseAble", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsCameraUseAble (global::Android.Content.Context p0)
		{
			if (id_isCameraUseAble_Landroid_content_Context_ == IntPtr.Zero)
				id_isCameraUseAble_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isCameraUseAble", "(Landroid/content/Context;)Z");
			// Each static method packs its arguments into a stack array of JValue in Java
			// parameter order and calls on class_ref, since the Java methods are static.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java boolean result is returned unchanged.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isCameraUseAble_Landroid_content_Context_, __args);
			return __ret;
		}

		[Register ("toAlbum", "(Landroid/app/Activity;I)V", "")]
		public static unsafe void ToAlbum (global::Android.App.Activity p0, int p1)
		{
			if (id_toAlbum_Landroid_app_Activity_I == IntPtr.Zero)
				id_toAlbum_Landroid_app_Activity_I = JNIEnv.GetStaticMethodID (class_ref, "toAlbum", "(Landroid/app/Activity;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The int is passed through as a Java int with no checks on the managed side.
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_toAlbum_Landroid_app_Activity_I, __args);
		}

		[Register ("toCamera", "(Landroid/app/Activity;Ljava/io/File;I)V", "")]
		public static unsafe void ToCamera (global::Android.App.Activity p0, global::Java.IO.File p1, int p2)
		{
			if (id_toCamera_Landroid_app_Activity_Ljava_io_File_I == IntPtr.Zero)
				id_toCamera_Landroid_app_Activity_Ljava_io_File_I = JNIEnv.GetStaticMethodID (class_ref, "toCamera", "(Landroid/app/Activity;Ljava/io/File;I)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// The File wrapper is passed as its Java object reference.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod (class_ref, id_toCamera_Landroid_app_Activity_Ljava_io_File_I, __args);
		}

		[Register ("toCrop", "(Landroid/app/Activity;Ljava/io/File;Ljava/io/File;Lin/dormetra/cube/photos/CropOption;I)V", "")]
		public static unsafe void ToCrop (global::Android.App.Activity p0, global::Java.IO.File p1, global::Java.IO.File p2, CropOption p3, int p4)
		{
			if (id_toCrop_Landroid_app_Activity_Ljava_io_File_Ljava_io_File_Lin_dormetra_cube_photos_CropOption_I == IntPtr.Zero)
				id_toCrop_Landroid_app_Activity_Ljava_io_File_Ljava_io_File_Lin_dormetra_cube_photos_CropOption_I = JNIEnv.GetStaticMethodID (class_ref, "toCrop", "(Landroid/app/Activity;Ljava/io/File;Ljava/io/File;Lin/dormetra/cube/photos/CropOption;I)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The CropOption goes across as the same Java object whose fields the properties above
			// set, so values written through AspectX and the others are what the Java method
			// receives.
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallStaticVoidMethod (class_ref, id_toCrop_Landroid_app_Activity_Ljava_io_File_Ljava_io_File_Lin_dormetra_cube_photos_CropOption_I, __args);
		}

		[Register ("uriToPath", "(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string UriToPath (global::Android.Content.Context p0, global::Android.Net.Uri p1)
		{
			if (id_uriToPath_Landroid_content_Context_Landroid_net_Uri_ == IntPtr.Zero)
				id_uriToPath_Landroid_content_Context_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "uriToPath", "(Landroid/content/Context;Landroid/net/Uri;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef gives the returned Java string's local reference to GetString,
			// which copies it into a managed string and releases it.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_uriToPath_Landroid_content_Context_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
