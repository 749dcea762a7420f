/*
 * Exposes a Java failure-result object to managed code through JNI. Five int constants name error
 * kinds, three properties read and write the object's Java fields directly, and four virtual
 * members call its Java getters. Field IDs, method IDs and the class reference are looked up on
 * first use and cached in static fields, so later calls skip the lookup. Each Java getter also has
 * a static n_ callback and a lazily built delegate, so that Java calls on an instance of a managed
 * subclass reach that subclass's override. Instances come only from the protected handle
 * constructor, which adopts an existing Java object rather than creating one.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Request
{
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='FailData']"
	[global::Android.Runtime.Register ("in/dormetra/cube/request/FailData", DoNotGenerateAcw=true)]
	public class FailData : global::Java.Lang.Object {

		/// <summary>
		/// These mirror the Java constants of the same registered names. As compile-time constants
		/// their values are copied into every caller, so editing one here does not change what the
		/// Java side stores or returns.
		/// </summary>
		[Register ("ERROR_CUSTOMIZED")]
		public const int ErrorCustomized = 100;

		[Register ("ERROR_DATA_FORMAT")]
		public const int ErrorDataFormat = 3;

		[Register ("ERROR_INPUT")]
		public const int ErrorInput = 1;

		[Register ("ERROR_NETWORK")]
		public const int ErrorNetwork = 2;

		[Register ("ERROR_UNKNOWN")]
		public const int ErrorUnknown = 0;

		/// <summary>
		/// Each ID stays zero until the first access of its property. The getter and the setter
		/// both check for zero, so whichever runs first does the lookup.
		/// </summary>
		static IntPtr mCustomErrorType_jfieldId;
		static IntPtr mData_jfieldId;
		static IntPtr mErrorType_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='FailData']/field[@name='mCustomErrorType']"
		[Register ("mCustomErrorType")]
		public int MCustomErrorType {
			get {
				if (mCustomErrorType_jfieldId == IntPtr.Zero)
					mCustomErrorType_jfieldId = JNIEnv.GetFieldID (class_ref, "mCustomErrorType", "I");
				// Reads the int straight from the Java field, bypassing getCustomErrorType and any
				// override of it.
				return JNIEnv.GetIntField (Handle, mCustomErrorType_jfieldId);
			} 
			set { 
				if (mCustomErrorType_jfieldId == IntPtr.Zero)
					mCustomErrorType_jfieldId = JNIEnv.GetFieldID (class_ref, "mCustomErrorType", "I");
				// Writes the Java field directly without calling any Java method.
				JNIEnv.SetField (Handle, mCustomErrorType_jfieldId, value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='FailData']/field[@name='mData']"
		[Register ("mData")]
		public global::Java.Lang.Object MData {
			get { 
				if (mData_jfieldId == IntPtr.Zero)
					mData_jfieldId = JNIEnv.GetFieldID (class_ref, "mData", "Ljava/lang/Object;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// wrapper, which takes ownership of it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mData_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mData_jfieldId == IntPtr.Zero)
					mData_jfieldId = JNIEnv.GetFieldID (class_ref, "mData", "Ljava/lang/Object;");
				// ToLocalJniHandle creates a local reference that this setter owns. The finally
				// deletes it even if SetField throws; the Java field holds its own reference to
				// the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='FailData']/field[@name='mErrorType']"
		[Register ("mErrorType")]
		public int MErrorType {
			get {
				if (mErrorType_jfieldId == IntPtr.Zero)
					mErrorType_jfieldId = JNIEnv.GetFieldID (class_ref, "mErrorType", "I");
				return JNIEnv.GetIntField (Handle, mErrorType_jfieldId);
			} 
			set { 
				if (mErrorType_jfieldId == IntPtr.Zero)
					mErrorType_jfieldId = JNIEnv.GetFieldID (class_ref, "mErrorType", "I");
				JNIEnv.SetField (Handle, mErrorType_jfieldId, value);
			} 
		}

		/// <summary>
		/// Filled in by FindClass on the first call to class_ref and returned as the cached value
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/request/FailData", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark FailData as the point where Java dispatch and
		/// managed dispatch meet. The getters below compare GetType() with ThresholdType to choose
		/// between a virtual and a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FailData); }
		}

		/// <summary>
		/// Wraps an existing Java FailData handle; transfer says whether the wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected FailData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getCustomErrorType;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that Java calls for getCustomErrorType once and then reuses it. The
		/// Register attribute on CustomErrorType names this method as its connector.
		/// </summary>
		static Delegate GetGetCustomErrorTypeHandler ()
		{
			if (cb_getCustomErrorType == null)
				cb_getCustomErrorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCustomErrorType);
			return cb_getCustomErrorType;
		}

		static int n_GetCustomErrorType (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point for Java calls on a managed subclass. It uses DoNotTransfer because the
			// Java caller still owns native__this, and the virtual CustomErrorType then runs the
			// managed override.
			global::IN.Dormetra.Cube.Request.FailData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.FailData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CustomErrorType;
		}
#pragma warning restore 0169

		static IntPtr id_getCustomErrorType;
		public virtual int CustomErrorType {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='FailData']/method[@name='getCustomErrorType' and count(parameter)=0]"
			[Register ("getCustomErrorType", "()I", "GetGetCustomErrorTypeHandler")]
			get {
				if (id_getCustomErrorType == IntPtr.Zero)
					id_getCustomErrorType = JNIEnv.GetMethodID (class_ref, "getCustomErrorType", "()I");
				// A plain FailData gets a virtual call. For a managed subclass, a virtual call
				// would dispatch back through n_GetCustomErrorType into the override and recurse
				// if the override calls base. The nonvirtual call runs the Java FailData body
				// instead, and in that branch the method ID is looked up on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCustomErrorType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomErrorType", "()I"));
			}
		}

		static Delegate cb_getErrorType;
#pragma warning disable 0169
		static Delegate GetGetErrorTypeHandler ()
		{
			if (cb_getErrorType == null)
				cb_getErrorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorType);
			return cb_getErrorType;
		}

		static int n_GetErrorType (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Request.FailData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.FailData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorType;
		}
#pragma warning restore 0169

		static IntPtr id_getErrorType;
		public virtual int ErrorType {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='FailData']/method[@name='getErrorType' and count(parameter)=0]"
			[Register ("getErrorType", "()I", "GetGetErrorTypeHandler")]
			get {
				if (id_getErrorType == IntPtr.Zero)
					id_getErrorType = JNIEnv.GetMethodID (class_ref, "getErrorType", "()I");
				// Uses the same virtual-or-nonvirtual choice as CustomErrorType, for the same
				// reason.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getErrorType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorType", "()I"));
			}
		}

		static Delegate cb_getRawData;
#pragma warning disable 0169
		static Delegate GetGetRawDataHandler ()
		{
			if (cb_getRawData == null)
				cb_getRawData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawData);
			return cb_getRawData;
		}

		static IntPtr n_GetRawData (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Request.FailData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.FailData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result to a new local reference, which Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.RawData);
		}
#pragma warning restore 0169

		static IntPtr id_getRawData;
		public virtual unsafe global::Java.Lang.Object RawData {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='FailData']/method[@name='getRawData' and count(parameter)=0]"
			[Register ("getRawData", "()Ljava/lang/Object;", "GetGetRawDataHandler")]
			get {
				if (id_getRawData == IntPtr.Zero)
					id_getRawData = JNIEnv.GetMethodID (class_ref, "getRawData", "()Ljava/lang/Object;");
				// Both branches wrap the returned local reference with TransferLocalRef, so the
				// new wrapper takes ownership of it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getRawData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRawData", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getData_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetData_Ljava_lang_Class_Handler ()
		{
			if (cb_getData_Ljava_lang_Class_ == null)
				cb_getData_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetData_Ljava_lang_Class_);
			return cb_getData_Ljava_lang_Class_;
		}

		static IntPtr n_GetData_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Request.FailData __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Request.FailData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Class argument is wrapped without taking ownership because the Java caller owns
			// that reference.
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetData (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getData_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.request']/class[@name='FailData']/method[@name='getData' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getData", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetData_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Java.Lang.Object GetData (global::Java.Lang.Class p0)
		{
			if (id_getData_Ljava_lang_Class_ == IntPtr.Zero)
				id_getData_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getData", "(Ljava/lang/Class;)Ljava/lang/Object;");
			// One stack-allocated JValue holds the Class argument. JValue(p0) uses the wrapper's
			// existing handle, so no local reference is created or freed here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getData_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getData", "(Ljava/lang/Class;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
