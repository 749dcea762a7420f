/*
 * Exposes the static debug switches and log-tag strings of the Java class
 * in/dormetra/cube/util/CubeDebug as C# static properties, reading and writing the Java fields
 * directly through JNI. Every property takes the same path: it resolves the class reference, looks
 * up and caches the field ID on first use, then gets or sets the static field. Because no value is
 * kept on the C# side, a change made from C# is seen by Java code reading the same field, and the
 * reverse is also true. The boolean switches use the JNI type Z, and the tag properties use
 * Ljava/lang/String;. The string setters release their temporary Java string after each write.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace IN.Dormetra.Cube.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']"
	[global::Android.Runtime.Register("in/dormetra/cube/util/CubeDebug", DoNotGenerateAcw=true)]
	public partial class CubeDebug : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on the first read of class_ref; it
		/// stays zero until then, and later reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/util/CubeDebug", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for; the base uses
		/// it when choosing between a virtual and a non-virtual call on a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CubeDebug); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected CubeDebug (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/constructor[@name='CubeDebug' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CubeDebug () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object already exists for this instance, for
			// example one created from the Java side, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass has its own Java type, so the Java object is built from GetType()
			// rather than from a constructor ID looked up on CubeDebug, which would create the
			// wrong class.
			if (GetType () != typeof (CubeDebug)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is looked up once and kept in id_ctor; the handle is
			// set between the start and finish calls, so this wrapper already owns the Java object
			// when its Java constructor runs.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance(class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached JNI field ID for DEBUG_CACHE, where zero means not yet resolved; both the getter
		/// and the setter fill it, so either one may run first.
		/// </summary>
		static IntPtr DEBUG_CACHE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_CACHE']"
		[Register ("DEBUG_CACHE")]
		public unsafe static bool DebugCache {
			get {
				if (DEBUG_CACHE_jfieldId == IntPtr.Zero)
					DEBUG_CACHE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_CACHE", "Z");
				// The Java value is read on every access rather than copied once, so a value
				// changed on the Java side shows up on the next read.
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, DEBUG_CACHE_jfieldId);
				return __ret;
			}
			set {
				if (DEBUG_CACHE_jfieldId == IntPtr.Zero)
					DEBUG_CACHE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_CACHE", "Z");
				// Writes straight into the Java static field, so Java code that checks DEBUG_CACHE
				// afterwards sees the new value.
				JNIEnv.SetStaticField (class_ref, DEBUG_CACHE_jfieldId, value);

			}
		}

		/// <summary>
		/// Field ID for DEBUG_IMAGE, resolved lazily in the same way as DEBUG_CACHE_jfieldId.
		/// </summary>
		static IntPtr DEBUG_IMAGE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_IMAGE']"
		[Register ("DEBUG_IMAGE")]
		public unsafe static bool DebugImage {
			get {
				if (DEBUG_IMAGE_jfieldId == IntPtr.Zero)
					DEBUG_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_IMAGE", "Z");
				// Z is the JNI type code for a Java boolean, which GetStaticBooleanField returns
				// as a C# bool.
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, DEBUG_IMAGE_jfieldId);
				return __ret;
			}
			set {
				if (DEBUG_IMAGE_jfieldId == IntPtr.Zero)
					DEBUG_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_IMAGE", "Z");
				JNIEnv.SetStaticField (class_ref, DEBUG_IMAGE_jfieldId, value);

			}
		}

		/// <summary>
		/// Field ID for the string field DEBUG_IMAGE_LOG_TAG; its lookup must use the
		/// Ljava/lang/String; type, or GetStaticFieldID will not find the field.
		/// </summary>
		static IntPtr DEBUG_IMAGE_LOG_TAG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_IMAGE_LOG_TAG']"
		[Register ("DEBUG_IMAGE_LOG_TAG")]
		public unsafe static string DebugImageLogTag {
			get {
				if (DEBUG_IMAGE_LOG_TAG_jfieldId == IntPtr.Zero)
					DEBUG_IMAGE_LOG_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_IMAGE_LOG_TAG", "Ljava/lang/String;");
				// GetStaticObjectField returns a local reference; GetString with TransferLocalRef
				// turns it into a C# string and releases that reference, so repeated reads do not
				// pile up local references.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEBUG_IMAGE_LOG_TAG_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (DEBUG_IMAGE_LOG_TAG_jfieldId == IntPtr.Zero)
					DEBUG_IMAGE_LOG_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_IMAGE_LOG_TAG", "Ljava/lang/String;");
				// NewString makes a local Java string for the value; the finally block deletes it
				// even if the write throws, and the field keeps its own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, DEBUG_IMAGE_LOG_TAG_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for DEBUG_IMAGE_LOG_TAG_PROVIDER, a string field handled like
		/// DEBUG_IMAGE_LOG_TAG.
		/// </summary>
		static IntPtr DEBUG_IMAGE_LOG_TAG_PROVIDER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_IMAGE_LOG_TAG_PROVIDER']"
		[Register ("DEBUG_IMAGE_LOG_TAG_PROVIDER")]
		public unsafe static string DebugImageLogTagProvider {
			get {
				if (DEBUG_IMAGE_LOG_TAG_PROVIDER_jfieldId == IntPtr.Zero)
					DEBUG_IMAGE_LOG_TAG_PROVIDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_IMAGE_LOG_TAG_PROVIDER", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEBUG_IMAGE_LOG_TAG_PROVIDER_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (DEBUG_IMAGE_LOG_TAG_PROVIDER_jfieldId == IntPtr.Zero)
					DEBUG_IMAGE_LOG_TAG_PROVIDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_IMAGE_LOG_TAG_PROVIDER", "Ljava/lang/String;");
				// Same release rule as the other tag setters: the temporary local string is freed
				// in finally once the field holds it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, DEBUG_IMAGE_LOG_TAG_PROVIDER_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the string field DEBUG_IMAGE_LOG_TAG_TASK, cached on first use by the
		/// getter or the setter.
		/// </summary>
		static IntPtr DEBUG_IMAGE_LOG_TAG_TASK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_IMAGE_LOG_TAG_TASK']"
		[Register ("DEBUG_IMAGE_LOG_TAG_TASK")]
		public unsafe static string DebugImageLogTagTask {
			get {
				if (DEBUG_IMAGE_LOG_TAG_TASK_jfieldId == IntPtr.Zero)
					DEBUG_IMAGE_LOG_TAG_TASK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_IMAGE_LOG_TAG_TASK", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEBUG_IMAGE_LOG_TAG_TASK_jfieldId);
				// The local reference from the field read is handed to GetString, which owns and
				// frees it.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (DEBUG_IMAGE_LOG_TAG_TASK_jfieldId == IntPtr.Zero)
					DEBUG_IMAGE_LOG_TAG_TASK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_IMAGE_LOG_TAG_TASK", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, DEBUG_IMAGE_LOG_TAG_TASK_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the boolean DEBUG_LIFE_CYCLE; each switch has its own cached ID, because
		/// IDs are specific to a field name.
		/// </summary>
		static IntPtr DEBUG_LIFE_CYCLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_LIFE_CYCLE']"
		[Register ("DEBUG_LIFE_CYCLE")]
		public unsafe static bool DebugLifeCycle {
			get {
				if (DEBUG_LIFE_CYCLE_jfieldId == IntPtr.Zero)
					DEBUG_LIFE_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_LIFE_CYCLE", "Z");
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, DEBUG_LIFE_CYCLE_jfieldId);
				return __ret;
			}
			set {
				if (DEBUG_LIFE_CYCLE_jfieldId == IntPtr.Zero)
					DEBUG_LIFE_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_LIFE_CYCLE", "Z");
				// A bool is passed to SetStaticField directly, with no local reference to clean
				// up, unlike the string setters.
				JNIEnv.SetStaticField (class_ref, DEBUG_LIFE_CYCLE_jfieldId, value);

			}
		}

		/// <summary>
		/// Field ID for the boolean DEBUG_LIST.
		/// </summary>
		static IntPtr DEBUG_LIST_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_LIST']"
		[Register ("DEBUG_LIST")]
		public unsafe static bool DebugList {
			get {
				if (DEBUG_LIST_jfieldId == IntPtr.Zero)
					DEBUG_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_LIST", "Z");
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, DEBUG_LIST_jfieldId);
				return __ret;
			}
			set {
				if (DEBUG_LIST_jfieldId == IntPtr.Zero)
					DEBUG_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_LIST", "Z");
				JNIEnv.SetStaticField (class_ref, DEBUG_LIST_jfieldId, value);

			}
		}

		/// <summary>
		/// Field ID for the boolean DEBUG_PAGE_INDICATOR.
		/// </summary>
		static IntPtr DEBUG_PAGE_INDICATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_PAGE_INDICATOR']"
		[Register ("DEBUG_PAGE_INDICATOR")]
		public unsafe static bool DebugPageIndicator {
			get {
				if (DEBUG_PAGE_INDICATOR_jfieldId == IntPtr.Zero)
					DEBUG_PAGE_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_PAGE_INDICATOR", "Z");
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, DEBUG_PAGE_INDICATOR_jfieldId);
				return __ret;
			}
			set {
				if (DEBUG_PAGE_INDICATOR_jfieldId == IntPtr.Zero)
					DEBUG_PAGE_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_PAGE_INDICATOR", "Z");
				JNIEnv.SetStaticField (class_ref, DEBUG_PAGE_INDICATOR_jfieldId, value);

			}
		}

		/// <summary>
		/// Field ID for the boolean DEBUG_REQUEST; its paired tag string is DEBUG_REQUEST_LOG_TAG
		/// below.
		/// </summary>
		static IntPtr DEBUG_REQUEST_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_REQUEST']"
		[Register ("DEBUG_REQUEST")]
		public unsafe static bool DebugRequest {
			get {
				if (DEBUG_REQUEST_jfieldId == IntPtr.Zero)
					DEBUG_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_REQUEST", "Z");
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, DEBUG_REQUEST_jfieldId);
				return __ret;
			}
			set {
				if (DEBUG_REQUEST_jfieldId == IntPtr.Zero)
					DEBUG_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_REQUEST", "Z");
				JNIEnv.SetStaticField (class_ref, DEBUG_REQUEST_jfieldId, value);

			}
		}

		/// <summary>
		/// Field ID for the string DEBUG_REQUEST_LOG_TAG.
		/// </summary>
		static IntPtr DEBUG_REQUEST_LOG_TAG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_REQUEST_LOG_TAG']"
		[Register ("DEBUG_REQUEST_LOG_TAG")]
		public unsafe static string DebugRequestLogTag {
			get {
				if (DEBUG_REQUEST_LOG_TAG_jfieldId == IntPtr.Zero)
					DEBUG_REQUEST_LOG_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_REQUEST_LOG_TAG", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEBUG_REQUEST_LOG_TAG_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (DEBUG_REQUEST_LOG_TAG_jfieldId == IntPtr.Zero)
					DEBUG_REQUEST_LOG_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_REQUEST_LOG_TAG", "Ljava/lang/String;");
				// The local Java string must outlive the SetStaticField call, so it is deleted
				// only in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, DEBUG_REQUEST_LOG_TAG_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the boolean DEBUG_SCROLL_HEADER_FRAME, the last switch in this class.
		/// </summary>
		static IntPtr DEBUG_SCROLL_HEADER_FRAME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.util']/class[@name='CubeDebug']/field[@name='DEBUG_SCROLL_HEADER_FRAME']"
		[Register ("DEBUG_SCROLL_HEADER_FRAME")]
		public unsafe static bool DebugScrollHeaderFrame {
			get {
				if (DEBUG_SCROLL_HEADER_FRAME_jfieldId == IntPtr.Zero)
					DEBUG_SCROLL_HEADER_FRAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_SCROLL_HEADER_FRAME", "Z");
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, DEBUG_SCROLL_HEADER_FRAME_jfieldId);
				return __ret;
			}
			set {
				if (DEBUG_SCROLL_HEADER_FRAME_jfieldId == IntPtr.Zero)
					DEBUG_SCROLL_HEADER_FRAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG_SCROLL_HEADER_FRAME", "Z");
				JNIEnv.SetStaticField (class_ref, DEBUG_SCROLL_HEADER_FRAME_jfieldId, value);

			}
		}

	}
}
