/*
 * Exposes a Java view class to .NET through JNI, so .NET code can construct it, read its header
 * and set its last-update key and related object. The constructors create the matching Java
 * object, and the Header property and the two setters forward calls to the Java methods of the
 * same names. The static n_ methods run the other way: they let Java reach a .NET subclass's
 * overrides through the delegates returned by the Get…Handler methods named in the Register
 * attributes. Method IDs, the class reference and the callback delegates are looked up once and
 * cached in static fields shared by all instances. Each forwarding member picks a virtual or a
 * non-virtual Java call by comparing the runtime type with ThresholdType.
 */
using System;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Lang;

namespace IN.Dormetra.Cube.Views.Ptr
{
	[Register ("in/dormetra/cube/views/ptr/PtrClassicFrameLayout", DoNotGenerateAcw = true)]
	public class PtrClassicFrameLayout : PtrFrameLayout
	{
		/// <summary>
		/// Global reference to the Java class, filled on the first read of class_ref and reused
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The id_ fields hold JNI method IDs looked up on first use; the cb_ fields hold the
		/// callback delegates handed to the runtime for .NET subclasses that override the matching
		/// member.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static System.Delegate cb_getHeader;
		static IntPtr id_getHeader;
		static System.Delegate cb_setLastUpdateTimeKey_Ljava_lang_String_;
		static IntPtr id_setLastUpdateTimeKey_Ljava_lang_String_;
		static System.Delegate cb_setLastUpdateTimeRelateObject_Ljava_lang_Object_;
		static IntPtr id_setLastUpdateTimeRelateObject_Ljava_lang_Object_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/ptr/PtrClassicFrameLayout", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding level: an instance whose runtime type
		/// is exactly ThresholdType gets virtual Java dispatch, and any other type calls this
		/// class's Java implementation non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (PtrClassicFrameLayout); }
		}

		/// <summary>
		/// Used when a Java object already exists and the runtime wraps it; transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected PtrClassicFrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public PtrClassicFrameLayout (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for example when Java
			// created the object first, so a second one is not made.
			if (Handle != IntPtr.Zero)
				return;
			Android.Runtime.JValue[] args = new Android.Runtime.JValue[1];
			args [0] = new Android.Runtime.JValue (context);
			// A .NET subclass has its own registered Java type, so the object is created from that
			// type by signature string; only the exact type uses the cached constructor ID of this
			// Java class.
			if (GetType () != typeof (PtrClassicFrameLayout)) {
				// Start allocates the Java object and SetHandle binds it before Finish runs the
				// Java constructor, so calls from that constructor into overridden members already
				// find this wrapper. TransferLocalRef gives the wrapper ownership of the returned
				// local reference.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", args);
				return;
			}
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, args);
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public PtrClassicFrameLayout (Context context, IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Same two-step creation as the single-argument constructor; the JValue order
			// (context, attrs, defStyle as a Java int) must match the signature string.
			Android.Runtime.JValue[] args = new Android.Runtime.JValue[3];
			args [0] = new Android.Runtime.JValue (context);
			args [1] = new Android.Runtime.JValue (attrs);
			args [2] = new Android.Runtime.JValue (defStyle);
			if (GetType () != typeof (PtrClassicFrameLayout)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", args);
				return;
			}
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args);
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public PtrClassicFrameLayout (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Two arguments, context then attrs, in the order the signature string lists them.
			Android.Runtime.JValue[] args = new Android.Runtime.JValue[2];
			args [0] = new Android.Runtime.JValue (context);
			args [1] = new Android.Runtime.JValue (attrs);
			if (GetType () != typeof (PtrClassicFrameLayout)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args);
				return;
			}
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args);
		}

		public virtual PtrClassicDefaultHeader Header
		{
			[global::Android.Runtime.RegisterAttribute ("getHeader", "()Lin/dormetra/cube/views/ptr/PtrClassicDefaultHeader;", "GetGetHeaderHandler")]
			get
			{
				// The ID is cached after the first lookup, and later reads reuse it.
				if (id_getHeader == IntPtr.Zero)
					id_getHeader = JNIEnv.GetMethodID(class_ref, "getHeader", "()Lin/dormetra/cube/views/ptr/PtrClassicDefaultHeader;");
				// For a .NET subclass the non-virtual branch runs this class's Java getHeader, so
				// an override of Header that reads base.Header gets the Java result instead of
				// re-entering itself through the Java override and looping.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<PtrClassicDefaultHeader> (JNIEnv.CallObjectMethod (Handle, id_getHeader), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<PtrClassicDefaultHeader> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeader", "()Lin/dormetra/cube/views/ptr/PtrClassicDefaultHeader;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The delegate is built once and kept in a static field, so the runtime receives the same
		/// delegate each time it registers the callback.
		/// </summary>
		private static System.Delegate GetGetHeaderHandler ()
		{
			if (cb_getHeader == null)
				cb_getHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeader);
			return cb_getHeader;
		}
		/// <summary>
		/// Java calls this when getHeader runs on a .NET subclass instance; the incoming handles
		/// are borrowed (DoNotTransfer), and the result goes back as a new local reference for
		/// Java.
		/// </summary>
		private static IntPtr n_GetHeader (IntPtr jnienv, IntPtr native__this)
		{
			PtrClassicFrameLayout __this = global::Java.Lang.Object.GetObject<PtrClassicFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Header );
		}

		private static System.Delegate GetSetLastUpdateTimeKey_Ljava_lang_String_Handler ()
		{
			if (cb_setLastUpdateTimeKey_Ljava_lang_String_ == null)
				cb_setLastUpdateTimeKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastUpdateTimeKey_Ljava_lang_String_);
			return cb_setLastUpdateTimeKey_Ljava_lang_String_;
		}
		private static void n_SetLastUpdateTimeKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			PtrClassicFrameLayout __this = global::Java.Lang.Object.GetObject<PtrClassicFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a .NET string; the borrowed reference is left for
			// Java to release.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.SetLastUpdateTimeKey (key);
		}

		[Register ("setLastUpdateTimeKey", "(Ljava/lang/String;)V", "GetSetLastUpdateTimeKey_Ljava_lang_String_Handler")]
		public virtual void SetLastUpdateTimeKey (string key)
		{
			if (id_setLastUpdateTimeKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setLastUpdateTimeKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLastUpdateTimeKey", "(Ljava/lang/String;)V");
			// A local Java string is made for the call and deleted in finally, so it is released
			// even when the Java method throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				Android.Runtime.JValue[] args = new Android.Runtime.JValue[1];
				args [0] = new Android.Runtime.JValue (native_key);
				// Same virtual or non-virtual choice as Header; the non-virtual branch looks up
				// the method ID on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLastUpdateTimeKey_Ljava_lang_String_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastUpdateTimeKey", "(Ljava/lang/String;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		private static System.Delegate GetSetLastUpdateTimeRelateObject_Ljava_lang_Object_Handler ()
		{
			if (cb_setLastUpdateTimeRelateObject_Ljava_lang_Object_ == null)
				cb_setLastUpdateTimeRelateObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastUpdateTimeRelateObject_Ljava_lang_Object_);
			return cb_setLastUpdateTimeRelateObject_Ljava_lang_Object_;
		}
		private static void n_SetLastUpdateTimeRelateObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_relateObject)
		{
			PtrClassicFrameLayout __this = global::Java.Lang.Object.GetObject<PtrClassicFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or builds a wrapper for whatever Java object was passed, without
			// taking the reference.
			global::Java.Lang.Object relateObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_relateObject, JniHandleOwnership.DoNotTransfer);
			__this.SetLastUpdateTimeRelateObject (relateObject);
		}

		[Register ("setLastUpdateTimeRelateObject", "(Ljava/lang/Object;)V", "GetSetLastUpdateTimeRelateObject_Ljava_lang_Object_Handler")]
		public virtual void SetLastUpdateTimeRelateObject (global::Java.Lang.Object relateObject)
		{
			if (id_setLastUpdateTimeRelateObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_setLastUpdateTimeRelateObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setLastUpdateTimeRelateObject", "(Ljava/lang/Object;)V");
			Android.Runtime.JValue[] args = new Android.Runtime.JValue[1];
			// The object's own handle goes into the argument directly, so unlike the string setter
			// no temporary reference needs releasing.
			args [0] = new Android.Runtime.JValue (relateObject);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLastUpdateTimeRelateObject_Ljava_lang_Object_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastUpdateTimeRelateObject", "(Ljava/lang/Object;)V"), args);
		}
	}
}
