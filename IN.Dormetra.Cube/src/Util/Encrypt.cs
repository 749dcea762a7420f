/*
 * Calls two static Java methods of in/dormetra/cube/util/Encrypt from C#: one turns a byte array
 * into a string, and the other, named md5, turns a string into a string. Each method resolves and
 * caches its static method ID on first use, converts its argument into a JNI local reference,
 * makes the call, and converts the returned Java string back to C#. The argument reference is
 * released in a finally block.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace IN.Dormetra.Cube.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='Encrypt']"
	[global::Android.Runtime.Register ("in/dormetra/cube/util/Encrypt", DoNotGenerateAcw=true)]
	public partial class Encrypt : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/util/Encrypt", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Encrypt); }
		}

		protected Encrypt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_bytesToHexString_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='Encrypt']/method[@name='bytesToHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("bytesToHexString", "([B)Ljava/lang/String;", "")]
		public unsafe static string BytesToHexString (byte[] p0)
		{
			if (id_bytesToHexString_arrayB == IntPtr.Zero)
				id_bytesToHexString_arrayB = JNIEnv.GetStaticMethodID (class_ref, "bytesToHexString", "([B)Ljava/lang/String;");
			// NewArray copies p0 into a new Java byte array; afterwards the finally block copies
			// that array back into p0, so any change Java makes to the bytes reaches the caller,
			// and it then frees the reference. Both steps are skipped when p0 is null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_bytesToHexString_arrayB, __args);
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_md5_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='Encrypt']/method[@name='md5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("md5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string Md5 (string p0)
		{
			if (id_md5_Ljava_lang_String_ == IntPtr.Zero)
				id_md5_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "md5", "(Ljava/lang/String;)Ljava/lang/String;");
			// The Java string is deleted in finally after the call, even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_md5_Ljava_lang_String_, __args);
				// GetString takes over the returned local reference and frees it.
				string __rsval = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
