/*
 * Reaches the static Java class in/dormetra/cube/util/Env, exposing an environment tag string that
 * can be read and set, plus three boolean queries named IsDev, IsPre and IsProd. Unlike CubeDebug,
 * which reads and writes Java fields, every property here calls a static Java getter or setter
 * method. Whatever logic those methods contain therefore runs on each access, and the C# side
 * keeps nothing except method IDs. Each ID sits in a static field declared after the property that
 * uses it, and is filled on the first call.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace IN.Dormetra.Cube.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='Env']"
	[global::Android.Runtime.Register ("in/dormetra/cube/util/Env", DoNotGenerateAcw=true)]
	public partial class Env : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/util/Env", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Env); }
		}

		protected Env (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='Env']/constructor[@name='Env' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Env () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same creation steps as CubeDebug: skip when a Java object already
			// exists, build from the subclass's own type for a C# subclass, otherwise use the
			// cached no-argument constructor ID.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Env)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance(class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getEnvTag;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='Env']/method[@name='getEnvTag' and count(parameter)=0]"
		public unsafe static string EnvTag {
			[Register ("getEnvTag", "()Ljava/lang/String;", "GetGetEnvTagHandler")]
			get {
				if (id_getEnvTag == IntPtr.Zero)
					id_getEnvTag = JNIEnv.GetStaticMethodID (class_ref, "getEnvTag", "()Ljava/lang/String;");
				// getEnvTag is called on every read, so a tag set from Java or through the setter
				// is seen at once; GetString frees the returned local reference.
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_getEnvTag);
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEnvTag", "(Ljava/lang/String;)V", "GetSetEnvTag_Ljava_lang_String_Handler")] set {
				if (id_setEnvTag_Ljava_lang_String_ == IntPtr.Zero)
					id_setEnvTag_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setEnvTag", "(Ljava/lang/String;)V");
				// The tag reaches setEnvTag as a local Java string, which is deleted in finally
				// whether or not the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setEnvTag_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the setEnvTag method ID; being static, it is already zero before the setter above
		/// first checks it.
		/// </summary>
		static IntPtr id_setEnvTag_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='Env']/method[@name='isDev' and count(parameter)=0]"
		public unsafe static bool IsDev {
			[Register ("isDev", "()Z", "GetIsDevHandler")]
			get {
				if (id_isDev == IntPtr.Zero)
					id_isDev = JNIEnv.GetStaticMethodID (class_ref, "isDev", "()Z");
				// The value comes straight from the Java method isDev on every read; the three
				// flags are separate calls, and nothing here makes them agree with each other.
				bool __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isDev);
				return __rm;
			}
		}

		static IntPtr id_isDev;

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='Env']/method[@name='isPre' and count(parameter)=0]"
		public unsafe static bool IsPre {
			[Register ("isPre", "()Z", "GetIsPreHandler")]
			get {
				if (id_isPre == IntPtr.Zero)
					id_isPre = JNIEnv.GetStaticMethodID (class_ref, "isPre", "()Z");
				// Same pattern as IsDev, through the Java method isPre with the no-argument
				// boolean signature ()Z.
				bool __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isPre);
				return __rm;
			}
		}

		static IntPtr id_isPre;

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='Env']/method[@name='isProd' and count(parameter)=0]"
		public unsafe static bool IsProd {
			[Register ("isProd", "()Z", "GetIsProdHandler")]
			get {
				if (id_isProd == IntPtr.Zero)
					id_isProd = JNIEnv.GetStaticMethodID (class_ref, "isProd", "()Z");
				bool __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isProd);
				return __rm;
			}
		}

		static IntPtr id_isProd;

	}
}
