/*
 * Exposes a Java class's static calendar conversions and its no-argument constructor to .NET
 * through JNI. Each static wrapper finds its Java method ID on the first call, keeps it in a
 * static field, puts the arguments in a stack-allocated JValue array and calls through class_ref.
 * class_ref finds the Java class and caches it in java_class_handle. The string wrappers make a
 * Java string for the argument and delete it in finally. They turn the returned Java string into a
 * .NET string and release its reference.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Message.Local
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.message.local']/class[@name='UmengCalendar']"
	[global::Android.Runtime.Register ("com/umeng/message/local/UmengCalendar", DoNotGenerateAcw=true)]
	public class UmengCalendar : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.local']/class[@name='UmengCalendar']/method[@name='iGetLMonthDays' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("iGetLMonthDays", "(II)I", "")]
		public static unsafe int IGetLMonthDays (int p0, int p1)
		{
			// The ID is looked up once and reused on later calls; reading class_ref here also
			// resolves the class if it is not yet cached.
			if (id_iGetLMonthDays_II == IntPtr.Zero)
				id_iGetLMonthDays_II = JNIEnv.GetStaticMethodID (class_ref, "iGetLMonthDays", "(II)I");
			// Arguments must follow the (II) signature order, so p0 goes in slot 0 and p1 in slot
			// 1; the array is freed when the method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An int comes straight back from Java, so there is no reference to release.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_iGetLMonthDays_II, __args);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.local']/class[@name='UmengCalendar']/method[@name='lunarTosolar' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("lunarTosolar", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string LunarTosolar (string p0)
		{
			if (id_lunarTosolar_Ljava_lang_String_ == IntPtr.Zero)
				id_lunarTosolar_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "lunarTosolar", "(Ljava/lang/String;)Ljava/lang/String;");
			// NewString makes a local reference to a Java copy of p0, which finally deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef lets GetString release the returned Java string's local
				// reference once its text is copied into a .NET string.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_lunarTosolar_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs whether the call returns or throws, so repeated calls do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.local']/class[@name='UmengCalendar']/method[@name='solarTolunar' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("solarTolunar", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string SolarTolunar (string p0)
		{
			if (id_solarTolunar_Ljava_lang_String_ == IntPtr.Zero)
				id_solarTolunar_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "solarTolunar", "(Ljava/lang/String;)Ljava/lang/String;");
			// Follows the same steps as LunarTosolar, with the conversion going the other way on
			// the Java side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_solarTolunar_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first access and returns the stored
				// handle after that.
				return JNIEnv.FindClass ("com/umeng/message/local/UmengCalendar", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (UmengCalendar); }
		}
		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected UmengCalendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.message.local']/class[@name='UmengCalendar']/constructor[@name='UmengCalendar' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UmengCalendar () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			
			// For a .NET subclass, the instance is created from the runtime type, so the
			// subclass's own Java peer is built rather than this class.
			if (GetType () != typeof (UmengCalendar)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// For the exact type, the <init>()V ID is found once, and the object is created and
			// initialised through class_ref.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		
		/// <summary>
		/// Each ID stays zero until its wrapper is first called.
		/// </summary>
		static IntPtr id_iGetLMonthDays_II;
		static IntPtr id_lunarTosolar_Ljava_lang_String_;
		static IntPtr id_solarTolunar_Ljava_lang_String_;
	}
}
