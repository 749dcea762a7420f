/*
 * Lets managed code use the Java class in/dormetra/cube/views/ptr/PtrFrameLayout and its nested
 * LayoutParams and ScrollChecker classes through JNI. Each member looks up a JNI field, method or
 * constructor ID on first use, keeps it in a static, and then reads, writes or invokes the Java
 * member on the instance's Handle. Members that have a Get...Handler connector and an n_ static
 * also let Java call back into a managed subclass that overrides them. The n_ method turns raw JNI
 * pointers into wrappers and calls the virtual managed member. Managed callers get a virtual Java
 * call when the runtime type is exactly the bound class, and a non-virtual call to the Java body
 * otherwise. A constructor must attach the Java peer first, because every other member acts on
 * Handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace IN.Dormetra.Cube.Views.Ptr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']"
	[global::Android.Runtime.Register ("in/dormetra/cube/views/ptr/PtrFrameLayout", DoNotGenerateAcw=true)]
	public class PtrFrameLayout : global::Android.Views.ViewGroup {


		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public static bool Debug {
			// Reads the Java static boolean field DEBUG (JNI type code Z) from the class itself,
			// so no instance or Handle is needed. The field ID is resolved once and then shared
			// with the setter through DEBUG_jfieldId.
			get {
				if (DEBUG_jfieldId == IntPtr.Zero)
					DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_jfieldId);
			}
			// Writes the Java static field directly. The new value is therefore seen by all Java
			// code that reads DEBUG, for every instance, and not just by this wrapper.
			set {
				if (DEBUG_jfieldId == IntPtr.Zero)
					DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Z");
				JNIEnv.SetStaticField (class_ref, DEBUG_jfieldId, value);
			}
		}

		/// <summary>
		/// IntPtr.Zero means the ID is not resolved yet. Whichever Debug accessor runs first pays
		/// for the GetStaticFieldID lookup, and both accessors reuse the ID after that.
		/// </summary>
		static IntPtr DEBUG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/field[@name='LOG_TAG']"
		[Register ("LOG_TAG")]
		protected unsafe string LogTag {
			// LOG_TAG is an instance field, so this accessor needs a live Handle. The ID itself is
			// class-wide. The string comes back as a local reference that GetString turns into a
			// managed string, releasing the reference because of TransferLocalRef. A Java null
			// comes back as null.
			get {
				if (LOG_TAG_jfieldId == IntPtr.Zero)
					LOG_TAG_jfieldId = JNIEnv.GetFieldID (class_ref, "LOG_TAG", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, LOG_TAG_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LOG_TAG_jfieldId == IntPtr.Zero)
					LOG_TAG_jfieldId = JNIEnv.GetFieldID (class_ref, "LOG_TAG", "Ljava/lang/String;");

				// NewString creates a Java string as a local reference. The finally block deletes
				// that reference even if SetField throws. After the store, the Java field holds
				// its own reference to the string, so deleting the local one does not clear the
				// field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, LOG_TAG_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is static even though LogTag is per instance. A field ID names the field within the
		/// class, not a value, so one ID serves every PtrFrameLayout.
		/// </summary>
		static IntPtr LOG_TAG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/field[@name='mContent']"
		[Register ("mContent")]
		protected unsafe global::Android.Views.View MContent {
			// GetObject with TransferLocalRef returns the managed wrapper already registered for
			// the Java View, or creates one, and frees the local reference. The result is whatever
			// View the Java side stored in mContent, and can be null.
			get {
				if (mContent_jfieldId == IntPtr.Zero)
					mContent_jfieldId = JNIEnv.GetFieldID (class_ref, "mContent", "Landroid/view/View;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, mContent_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mContent_jfieldId == IntPtr.Zero)
					mContent_jfieldId = JNIEnv.GetFieldID (class_ref, "mContent", "Landroid/view/View;");

				// ToLocalJniHandle yields a new local reference for value, or zero for null. The
				// finally block frees it after the store, so repeated sets do not fill the
				// thread's local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mContent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for mContent, resolved with the descriptor Landroid/view/View;. A descriptor
		/// that does not match the Java field's declared type would make the lookup fail.
		/// </summary>
		static IntPtr mContent_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/field[@name='PTR_STATUS_COMPLETE']"
		[Register ("PTR_STATUS_COMPLETE")]
		public const sbyte PtrStatusComplete = (sbyte) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/field[@name='PTR_STATUS_INIT']"
		[Register ("PTR_STATUS_INIT")]
		public const sbyte PtrStatusInit = (sbyte) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/field[@name='PTR_STATUS_LOADING']"
		[Register ("PTR_STATUS_LOADING")]
		public const sbyte PtrStatusLoading = (sbyte) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/field[@name='PTR_STATUS_PREPARE']"
		[Register ("PTR_STATUS_PREPARE")]
		public const sbyte PtrStatusPrepare = (sbyte) 2;
		/// <summary>
		/// Filled by FindClass the first time class_ref is read and reused afterwards. LayoutParams
		/// and ScrollChecker declare their own copies with new, so each nested class resolves its
		/// own Java class.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every field ID, method ID and constructor lookup in PtrFrameLayout goes through this
		/// property, so the Java class is located once and the same reference is used for all of
		/// them.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/ptr/PtrFrameLayout", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass is the Java class whose bodies the non-virtual branches target.
		/// ThresholdType is the managed type for which plain virtual calls are safe. Every wrapper
		/// below compares GetType() with ThresholdType to choose between the two.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass inherits this value unchanged, so for its instances GetType() never
		/// equals ThresholdType and every wrapper takes the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PtrFrameLayout); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one returned from
		/// MContent or passed into an n_ callback. transfer says whether the new wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected PtrFrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java (Context, AttributeSet) constructor. It is cached only on the
		/// exact-PtrFrameLayout path, because subclasses locate their constructor by type and
		/// signature string instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/constructor[@name='PtrFrameLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public PtrFrameLayout (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally empty here. If it is already
			// set, a Java peer is already attached to this wrapper, and creating another would
			// leave two Java objects for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// The arguments live in stack memory only for this constructor call. Each JValue
				// carries the Java handle of p0 or p1, or zero when the argument is null.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java class to create is the one registered for
				// GetType(), not PtrFrameLayout. StartCreateInstance therefore takes the managed
				// type and the signature string, and the early return skips the cached-ID path
				// below.
				if (GetType () != typeof (PtrFrameLayout)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object, and FinishCreateInstance runs
					// the Java constructor on it. Because SetHandle runs between the two, the
					// wrapper is bound to the Java object before the constructor body executes, so
					// callbacks from that body find this instance.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// Exact PtrFrameLayout: the constructor ID is resolved once against class_ref and
				// reused by every later instance built with a Context and an AttributeSet.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/constructor[@name='PtrFrameLayout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public PtrFrameLayout (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the two-argument constructor: a Handle that is already present means a
			// peer exists, and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// Three JValue slots in the Java parameter order Context, AttributeSet, int.
				// Reordering them would pass the int where Java expects an object reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The subclass branch sends the full descriptor ending in I)V, so the Java class
				// registered for the subclass must declare a constructor with exactly these three
				// parameter types.
				if (GetType () != typeof (PtrFrameLayout)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
					return;
				}

				// Cached separately from the two-argument ID, because JNI method IDs are specific
				// to one signature. Reusing the other ID would call the wrong constructor.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			}
		}

		/// <summary>
		/// Constructor ID for the Context-only form. Here the Java constructor receives no
		/// AttributeSet at all, rather than a null one.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/constructor[@name='PtrFrameLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public PtrFrameLayout (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached peer ends construction at once. Otherwise the single Context
			// argument follows the same allocate, bind, construct sequence as the other
			// constructors.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For subclasses the Java class must expose a (Context) constructor. If it does
				// not, StartCreateInstance fails and the wrapper never gets a Handle.
				if (GetType () != typeof (PtrFrameLayout)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Resolved lazily, so the first exact PtrFrameLayout created from a Context pays
				// for the lookup and later ones reuse it.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			}
		}

		/// <summary>
		/// Delegate that Java is bound to when a managed subclass overrides ContentView. It is kept
		/// in a static so the delegate is not collected while Java can still call through it.
		/// </summary>
		static Delegate cb_getContentView;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of ContentView's Register attribute. The runtime calls it
		/// when registering native methods for a managed subclass. CreateDelegate wraps
		/// n_GetContentView so managed exceptions are handled at the JNI boundary instead of
		/// escaping into Java.
		/// </summary>
		static Delegate GetGetContentViewHandler ()
		{
			if (cb_getContentView == null)
				cb_getContentView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentView);
			return cb_getContentView;
		}

		/// <summary>
		/// Entry from Java: jnienv and native__this are raw pointers. DoNotTransfer is used because
		/// the reference to this object belongs to the Java caller, and the wrapper must not free
		/// it.
		/// </summary>
		static IntPtr n_GetContentView (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed getter runs first, which may be a subclass override. Its View is then
			// turned into a new local reference that becomes Java's return value, or zero, which
			// Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.ContentView);
		}
#pragma warning restore 0169

		static IntPtr id_getContentView;
		public virtual unsafe global::Android.Views.View ContentView {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='getContentView' and count(parameter)=0]"
			[Register ("getContentView", "()Landroid/view/View;", "GetGetContentViewHandler")]
			get {
				// The method ID is cached on first read and used only on the virtual branch. The
				// non-virtual branch looks its ID up again on every call.
				if (id_getContentView == IntPtr.Zero)
					id_getContentView = JNIEnv.GetMethodID (class_ref, "getContentView", "()Landroid/view/View;");
				// Exact PtrFrameLayout: a normal virtual call, which also reaches any Java
				// override. For a managed subclass the call is non-virtual against ThresholdClass
				// and runs the PtrFrameLayout Java body. A virtual call there would re-enter the
				// override through n_GetContentView, which calls ContentView again without end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getContentView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector state for getDurationToClose. It is used only if a managed subclass overrides
		/// DurationToClose, and stays null otherwise.
		/// </summary>
		static Delegate cb_getDurationToClose;
#pragma warning disable 0169
		static Delegate GetGetDurationToCloseHandler ()
		{
			if (cb_getDurationToClose == null)
				cb_getDurationToClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDurationToClose);
			return cb_getDurationToClose;
		}

		/// <summary>
		/// The float goes back to Java as a primitive by value, so unlike the object-returning
		/// callbacks there is no reference to create or free.
		/// </summary>
		static float n_GetDurationToClose (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DurationToClose;
		}
#pragma warning restore 0169

		static IntPtr id_getDurationToClose;
		/// <summary>
		/// Read-only here. SetDurationToClose further down is a separate method taking an int, so
		/// the value written and the value read back through this float property have different
		/// types.
		/// </summary>
		public virtual unsafe float DurationToClose {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='getDurationToClose' and count(parameter)=0]"
			[Register ("getDurationToClose", "()F", "GetGetDurationToCloseHandler")]
			get {
				if (id_getDurationToClose == IntPtr.Zero)
					id_getDurationToClose = JNIEnv.GetMethodID (class_ref, "getDurationToClose", "()F");
				// Exact type gets a virtual CallFloatMethod. Any subclass gets
				// CallNonvirtualFloatMethod against the PtrFrameLayout class, for the reason given
				// at ContentView.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getDurationToClose);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDurationToClose", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for getDurationToCloseHeader. It is built the first time the runtime asks
		/// GetGetDurationToCloseHeaderHandler for it.
		/// </summary>
		static Delegate cb_getDurationToCloseHeader;
#pragma warning disable 0169
		static Delegate GetGetDurationToCloseHeaderHandler ()
		{
			if (cb_getDurationToCloseHeader == null)
				cb_getDurationToCloseHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDurationToCloseHeader);
			return cb_getDurationToCloseHeader;
		}

		/// <summary>
		/// The Java long (J) maps to a C# long, so the full 64-bit value crosses without narrowing
		/// in either direction.
		/// </summary>
		static long n_GetDurationToCloseHeader (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DurationToCloseHeader;
		}
#pragma warning restore 0169

		static IntPtr id_getDurationToCloseHeader;
		/// <summary>
		/// Exposed as a 64-bit long. Its setter, SetDurationToCloseHeader, takes a 32-bit int, so
		/// every value that setter can pass fits this property's range.
		/// </summary>
		public virtual unsafe long DurationToCloseHeader {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='getDurationToCloseHeader' and count(parameter)=0]"
			[Register ("getDurationToCloseHeader", "()J", "GetGetDurationToCloseHeaderHandler")]
			get {
				if (id_getDurationToCloseHeader == IntPtr.Zero)
					id_getDurationToCloseHeader = JNIEnv.GetMethodID (class_ref, "getDurationToCloseHeader", "()J");
				// Same threshold check as the other wrappers. The J in the signature selects the
				// CallLongMethod family of calls.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getDurationToCloseHeader);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDurationToCloseHeader", "()J"));
			}
		}

		/// <summary>
		/// Getter connector for the EnabledNextPtrAtOnce property. The setter has its own connector
		/// below, because Java sees two separate methods.
		/// </summary>
		static Delegate cb_isEnabledNextPtrAtOnce;
#pragma warning disable 0169
		static Delegate GetIsEnabledNextPtrAtOnceHandler ()
		{
			if (cb_isEnabledNextPtrAtOnce == null)
				cb_isEnabledNextPtrAtOnce = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabledNextPtrAtOnce);
			return cb_isEnabledNextPtrAtOnce;
		}

		/// <summary>
		/// Java's isEnabledNextPtrAtOnce lands here for a managed subclass. It reads the property,
		/// which may be overridden, and returns the bool as a JNI boolean.
		/// </summary>
		static bool n_IsEnabledNextPtrAtOnce (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnabledNextPtrAtOnce;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter connector, registered under setEnabledNextPtrAtOnce with signature (Z)V,
		/// separately from the getter's isEnabledNextPtrAtOnce.
		/// </summary>
		static Delegate cb_setEnabledNextPtrAtOnce_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabledNextPtrAtOnce_ZHandler ()
		{
			if (cb_setEnabledNextPtrAtOnce_Z == null)
				cb_setEnabledNextPtrAtOnce_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabledNextPtrAtOnce_Z);
			return cb_setEnabledNextPtrAtOnce_Z;
		}

		/// <summary>
		/// Assigning through the property, and not the Java method, lets a managed override of the
		/// setter run when Java code sets the flag.
		/// </summary>
		static void n_SetEnabledNextPtrAtOnce_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnabledNextPtrAtOnce = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two IDs because the Java getter and setter are distinct methods with different names and
		/// signatures. The property pairs them only on the managed side.
		/// </summary>
		static IntPtr id_isEnabledNextPtrAtOnce;
		static IntPtr id_setEnabledNextPtrAtOnce_Z;
		public virtual unsafe bool EnabledNextPtrAtOnce {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='isEnabledNextPtrAtOnce' and count(parameter)=0]"
			[Register ("isEnabledNextPtrAtOnce", "()Z", "GetIsEnabledNextPtrAtOnceHandler")]
			get {
				// The getter maps to the Java name isEnabledNextPtrAtOnce and the boolean
				// descriptor ()Z. Renaming either on the Java side breaks this lookup at run time,
				// not at build time.
				if (id_isEnabledNextPtrAtOnce == IntPtr.Zero)
					id_isEnabledNextPtrAtOnce = JNIEnv.GetMethodID (class_ref, "isEnabledNextPtrAtOnce", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEnabledNextPtrAtOnce);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabledNextPtrAtOnce", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setEnabledNextPtrAtOnce' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabledNextPtrAtOnce", "(Z)V", "GetSetEnabledNextPtrAtOnce_ZHandler")]
			set {
				// The setter resolves its own ID. Reading the property first does not resolve it,
				// and setting it first does not resolve the getter's ID.
				if (id_setEnabledNextPtrAtOnce_Z == IntPtr.Zero)
					id_setEnabledNextPtrAtOnce_Z = JNIEnv.GetMethodID (class_ref, "setEnabledNextPtrAtOnce", "(Z)V");
				// One stack slot holds the boolean argument for the (Z)V call, for this call only.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Exact type: virtual dispatch. Otherwise the call is non-virtual to the Java
				// setter, so a managed override calling base.EnabledNextPtrAtOnce = x does not
				// loop back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnabledNextPtrAtOnce_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnabledNextPtrAtOnce", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for getHeaderHeight. It stays null unless a managed subclass overrides
		/// HeaderHeight and the runtime registers it.
		/// </summary>
		static Delegate cb_getHeaderHeight;
#pragma warning disable 0169
		static Delegate GetGetHeaderHeightHandler ()
		{
			if (cb_getHeaderHeight == null)
				cb_getHeaderHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeaderHeight);
			return cb_getHeaderHeight;
		}

		/// <summary>
		/// Returns the managed HeaderHeight, or a subclass override of it, to Java as an int.
		/// </summary>
		static int n_GetHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getHeaderHeight;
		/// <summary>
		/// Read-only int from getHeaderHeight ()I. No setter exists on this wrapper, so the value
		/// can only change through Java-side logic or other members.
		/// </summary>
		public virtual unsafe int HeaderHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='getHeaderHeight' and count(parameter)=0]"
			[Register ("getHeaderHeight", "()I", "GetGetHeaderHeightHandler")]
			get {
				if (id_getHeaderHeight == IntPtr.Zero)
					id_getHeaderHeight = JNIEnv.GetMethodID (class_ref, "getHeaderHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHeaderHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderHeight", "()I"));
			}
		}

		/// <summary>
		/// Getter delegate cache for HeaderView. The setter below has its own cache because Java
		/// exposes two methods.
		/// </summary>
		static Delegate cb_getHeaderView;
#pragma warning disable 0169
		static Delegate GetGetHeaderViewHandler ()
		{
			if (cb_getHeaderView == null)
				cb_getHeaderView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaderView);
			return cb_getHeaderView;
		}

		/// <summary>
		/// The View returned by the managed getter becomes a fresh local reference for Java. A null
		/// view is returned as zero.
		/// </summary>
		static IntPtr n_GetHeaderView (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HeaderView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter connector for setHeaderView (Landroid/view/View;)V. It is kept alive in this
		/// static for as long as Java may call it.
		/// </summary>
		static Delegate cb_setHeaderView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetHeaderView_Landroid_view_View_Handler ()
		{
			if (cb_setHeaderView_Landroid_view_View_ == null)
				cb_setHeaderView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeaderView_Landroid_view_View_);
			return cb_setHeaderView_Landroid_view_View_;
		}

		/// <summary>
		/// Reached when Java calls setHeaderView on a managed subclass instance. The incoming View
		/// is wrapped before the managed property is assigned.
		/// </summary>
		static void n_SetHeaderView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the reference belongs to the Java caller and is valid only
			// during this call. Any existing wrapper for that View is reused.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HeaderView = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for HeaderView are cached independently, each on its own first
		/// use.
		/// </summary>
		static IntPtr id_getHeaderView;
		static IntPtr id_setHeaderView_Landroid_view_View_;
		public virtual unsafe global::Android.Views.View HeaderView {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='getHeaderView' and count(parameter)=0]"
			[Register ("getHeaderView", "()Landroid/view/View;", "GetGetHeaderViewHandler")]
			get {
				if (id_getHeaderView == IntPtr.Zero)
					id_getHeaderView = JNIEnv.GetMethodID (class_ref, "getHeaderView", "()Landroid/view/View;");
				// The returned local reference is handed to GetObject with TransferLocalRef, so it
				// is freed once wrapped. A Java null gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getHeaderView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setHeaderView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setHeaderView", "(Landroid/view/View;)V", "GetSetHeaderView_Landroid_view_View_Handler")]
			set {
				if (id_setHeaderView_Landroid_view_View_ == IntPtr.Zero)
					id_setHeaderView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setHeaderView", "(Landroid/view/View;)V");
				JValue* __args = stackalloc JValue [1];
				// new JValue(value) passes the view's Handle, or zero when value is null, so a
				// null HeaderView reaches Java as null.
				__args [0] = new JValue (value);
				// Subclass instances call the PtrFrameLayout Java setter directly, which keeps a
				// managed override's base call from recursing through
				// n_SetHeaderView_Landroid_view_View_.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeaderView_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeaderView", "(Landroid/view/View;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for isAutoRefresh. It is built only when the runtime needs the connector
		/// for a managed subclass.
		/// </summary>
		static Delegate cb_isAutoRefresh;
#pragma warning disable 0169
		static Delegate GetIsAutoRefreshHandler ()
		{
			if (cb_isAutoRefresh == null)
				cb_isAutoRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoRefresh);
			return cb_isAutoRefresh;
		}

		/// <summary>
		/// The managed IsAutoRefresh value, possibly from an override, is returned to Java as a
		/// boolean.
		/// </summary>
		static bool n_IsAutoRefresh (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoRefresh;
		}
#pragma warning restore 0169

		static IntPtr id_isAutoRefresh;
		/// <summary>
		/// Read-only boolean backed by isAutoRefresh ()Z. It is unrelated to the AutoRefresh
		/// methods, which the C# compiler keeps apart because one is a property and the others are
		/// methods.
		/// </summary>
		public virtual unsafe bool IsAutoRefresh {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='isAutoRefresh' and count(parameter)=0]"
			[Register ("isAutoRefresh", "()Z", "GetIsAutoRefreshHandler")]
			get {
				if (id_isAutoRefresh == IntPtr.Zero)
					id_isAutoRefresh = JNIEnv.GetMethodID (class_ref, "isAutoRefresh", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAutoRefresh);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoRefresh", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isRefreshing, built on the first request from the runtime.
		/// </summary>
		static Delegate cb_isRefreshing;
#pragma warning disable 0169
		static Delegate GetIsRefreshingHandler ()
		{
			if (cb_isRefreshing == null)
				cb_isRefreshing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRefreshing);
			return cb_isRefreshing;
		}

		/// <summary>
		/// Gives Java the managed IsRefreshing value when a subclass overrides it. Primitives need
		/// no reference cleanup.
		/// </summary>
		static bool n_IsRefreshing (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRefreshing;
		}
#pragma warning restore 0169

		static IntPtr id_isRefreshing;
		/// <summary>
		/// Read-only here. No setter is exposed, so the value reflects whatever state the Java
		/// object holds at the moment of the call.
		/// </summary>
		public virtual unsafe bool IsRefreshing {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='isRefreshing' and count(parameter)=0]"
			[Register ("isRefreshing", "()Z", "GetIsRefreshingHandler")]
			get {
				if (id_isRefreshing == IntPtr.Zero)
					id_isRefreshing = JNIEnv.GetMethodID (class_ref, "isRefreshing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRefreshing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRefreshing", "()Z"));
			}
		}

		/// <summary>
		/// Getter connector cache for KeepHeaderWhenRefresh. The setter has its own cache below.
		/// </summary>
		static Delegate cb_isKeepHeaderWhenRefresh;
#pragma warning disable 0169
		static Delegate GetIsKeepHeaderWhenRefreshHandler ()
		{
			if (cb_isKeepHeaderWhenRefresh == null)
				cb_isKeepHeaderWhenRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsKeepHeaderWhenRefresh);
			return cb_isKeepHeaderWhenRefresh;
		}

		/// <summary>
		/// Called from Java's isKeepHeaderWhenRefresh on a managed subclass instance. It reads
		/// through the possibly overridden property.
		/// </summary>
		static bool n_IsKeepHeaderWhenRefresh (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeepHeaderWhenRefresh;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter connector cache for setKeepHeaderWhenRefresh (Z)V.
		/// </summary>
		static Delegate cb_setKeepHeaderWhenRefresh_Z;
#pragma warning disable 0169
		static Delegate GetSetKeepHeaderWhenRefresh_ZHandler ()
		{
			if (cb_setKeepHeaderWhenRefresh_Z == null)
				cb_setKeepHeaderWhenRefresh_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetKeepHeaderWhenRefresh_Z);
			return cb_setKeepHeaderWhenRefresh_Z;
		}

		/// <summary>
		/// The Java boolean is applied through the managed property setter, so an override sees
		/// every value Java assigns.
		/// </summary>
		static void n_SetKeepHeaderWhenRefresh_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeepHeaderWhenRefresh = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isKeepHeaderWhenRefresh;
		static IntPtr id_setKeepHeaderWhenRefresh_Z;
		/// <summary>
		/// Boolean pair over isKeepHeaderWhenRefresh and setKeepHeaderWhenRefresh. Getter and
		/// setter each resolve their own method ID.
		/// </summary>
		public virtual unsafe bool KeepHeaderWhenRefresh {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='isKeepHeaderWhenRefresh' and count(parameter)=0]"
			[Register ("isKeepHeaderWhenRefresh", "()Z", "GetIsKeepHeaderWhenRefreshHandler")]
			get {
				if (id_isKeepHeaderWhenRefresh == IntPtr.Zero)
					id_isKeepHeaderWhenRefresh = JNIEnv.GetMethodID (class_ref, "isKeepHeaderWhenRefresh", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isKeepHeaderWhenRefresh);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isKeepHeaderWhenRefresh", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setKeepHeaderWhenRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setKeepHeaderWhenRefresh", "(Z)V", "GetSetKeepHeaderWhenRefresh_ZHandler")]
			set {
				if (id_setKeepHeaderWhenRefresh_Z == IntPtr.Zero)
					id_setKeepHeaderWhenRefresh_Z = JNIEnv.GetMethodID (class_ref, "setKeepHeaderWhenRefresh", "(Z)V");
				// The single argument is the Java boolean for the (Z)V setter call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setKeepHeaderWhenRefresh_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKeepHeaderWhenRefresh", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Getter delegate cache for OffsetToKeepHeaderWhileLoading.
		/// </summary>
		static Delegate cb_getOffsetToKeepHeaderWhileLoading;
#pragma warning disable 0169
		static Delegate GetGetOffsetToKeepHeaderWhileLoadingHandler ()
		{
			if (cb_getOffsetToKeepHeaderWhileLoading == null)
				cb_getOffsetToKeepHeaderWhileLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOffsetToKeepHeaderWhileLoading);
			return cb_getOffsetToKeepHeaderWhileLoading;
		}

		/// <summary>
		/// Returns the managed int value to Java's getOffsetToKeepHeaderWhileLoading when a
		/// subclass overrides the property.
		/// </summary>
		static int n_GetOffsetToKeepHeaderWhileLoading (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OffsetToKeepHeaderWhileLoading;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate cache for setOffsetToKeepHeaderWhileLoading (I)V.
		/// </summary>
		static Delegate cb_setOffsetToKeepHeaderWhileLoading_I;
#pragma warning disable 0169
		static Delegate GetSetOffsetToKeepHeaderWhileLoading_IHandler ()
		{
			if (cb_setOffsetToKeepHeaderWhileLoading_I == null)
				cb_setOffsetToKeepHeaderWhileLoading_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOffsetToKeepHeaderWhileLoading_I);
			return cb_setOffsetToKeepHeaderWhileLoading_I;
		}

		/// <summary>
		/// The int from Java is assigned through the property, so managed overrides run. No range
		/// check happens on the managed side, so any int, including a negative one, is passed on.
		/// </summary>
		static void n_SetOffsetToKeepHeaderWhileLoading_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OffsetToKeepHeaderWhileLoading = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOffsetToKeepHeaderWhileLoading;
		static IntPtr id_setOffsetToKeepHeaderWhileLoading_I;
		/// <summary>
		/// The int property maps onto getOffsetToKeepHeaderWhileLoading and
		/// setOffsetToKeepHeaderWhileLoading. Values are not validated here; any checks live in the
		/// Java methods.
		/// </summary>
		public virtual unsafe int OffsetToKeepHeaderWhileLoading {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='getOffsetToKeepHeaderWhileLoading' and count(parameter)=0]"
			[Register ("getOffsetToKeepHeaderWhileLoading", "()I", "GetGetOffsetToKeepHeaderWhileLoadingHandler")]
			get {
				if (id_getOffsetToKeepHeaderWhileLoading == IntPtr.Zero)
					id_getOffsetToKeepHeaderWhileLoading = JNIEnv.GetMethodID (class_ref, "getOffsetToKeepHeaderWhileLoading", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOffsetToKeepHeaderWhileLoading);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffsetToKeepHeaderWhileLoading", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setOffsetToKeepHeaderWhileLoading' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOffsetToKeepHeaderWhileLoading", "(I)V", "GetSetOffsetToKeepHeaderWhileLoading_IHandler")]
			set {
				if (id_setOffsetToKeepHeaderWhileLoading_I == IntPtr.Zero)
					id_setOffsetToKeepHeaderWhileLoading_I = JNIEnv.GetMethodID (class_ref, "setOffsetToKeepHeaderWhileLoading", "(I)V");
				// One int JValue for the (I)V call. The value is copied into the slot, so later
				// changes to the caller's variable have no effect.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOffsetToKeepHeaderWhileLoading_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffsetToKeepHeaderWhileLoading", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Getter delegate cache for OffsetToRefresh.
		/// </summary>
		static Delegate cb_getOffsetToRefresh;
#pragma warning disable 0169
		static Delegate GetGetOffsetToRefreshHandler ()
		{
			if (cb_getOffsetToRefresh == null)
				cb_getOffsetToRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOffsetToRefresh);
			return cb_getOffsetToRefresh;
		}

		/// <summary>
		/// Passes the managed OffsetToRefresh, or an override's value, back to Java as an int.
		/// </summary>
		static int n_GetOffsetToRefresh (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OffsetToRefresh;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate cache for setOffsetToRefresh.
		/// </summary>
		static Delegate cb_setOffsetToRefresh_I;
#pragma warning disable 0169
		static Delegate GetSetOffsetToRefresh_IHandler ()
		{
			if (cb_setOffsetToRefresh_I == null)
				cb_setOffsetToRefresh_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOffsetToRefresh_I);
			return cb_setOffsetToRefresh_I;
		}

		/// <summary>
		/// Java's int argument flows into the managed property setter. With a managed override,
		/// that setter decides whether base, and so the Java setter, is called.
		/// </summary>
		static void n_SetOffsetToRefresh_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OffsetToRefresh = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOffsetToRefresh;
		static IntPtr id_setOffsetToRefresh_I;
		public virtual unsafe int OffsetToRefresh {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='getOffsetToRefresh' and count(parameter)=0]"
			[Register ("getOffsetToRefresh", "()I", "GetGetOffsetToRefreshHandler")]
			get {
				if (id_getOffsetToRefresh == IntPtr.Zero)
					id_getOffsetToRefresh = JNIEnv.GetMethodID (class_ref, "getOffsetToRefresh", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOffsetToRefresh);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffsetToRefresh", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setOffsetToRefresh' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOffsetToRefresh", "(I)V", "GetSetOffsetToRefresh_IHandler")]
			set {
				if (id_setOffsetToRefresh_I == IntPtr.Zero)
					id_setOffsetToRefresh_I = JNIEnv.GetMethodID (class_ref, "setOffsetToRefresh", "(I)V");
				// The value is boxed into a single JValue for the Java int parameter, for this
				// call only.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOffsetToRefresh_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffsetToRefresh", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Getter connector cache for PinContent.
		/// </summary>
		static Delegate cb_isPinContent;
#pragma warning disable 0169
		static Delegate GetIsPinContentHandler ()
		{
			if (cb_isPinContent == null)
				cb_isPinContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPinContent);
			return cb_isPinContent;
		}

		/// <summary>
		/// Returns the managed PinContent value to Java's isPinContent for subclass instances.
		/// </summary>
		static bool n_IsPinContent (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PinContent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter connector cache for setPinContent (Z)V.
		/// </summary>
		static Delegate cb_setPinContent_Z;
#pragma warning disable 0169
		static Delegate GetSetPinContent_ZHandler ()
		{
			if (cb_setPinContent_Z == null)
				cb_setPinContent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPinContent_Z);
			return cb_setPinContent_Z;
		}

		/// <summary>
		/// Routes Java's setPinContent through the managed property so an override can observe or
		/// change the flag.
		/// </summary>
		static void n_SetPinContent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PinContent = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isPinContent;
		static IntPtr id_setPinContent_Z;
		/// <summary>
		/// Boolean pair over isPinContent and setPinContent. The getter uses the is prefix, which
		/// is why its Java name differs from the setter's beyond get/set.
		/// </summary>
		public virtual unsafe bool PinContent {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='isPinContent' and count(parameter)=0]"
			[Register ("isPinContent", "()Z", "GetIsPinContentHandler")]
			get {
				if (id_isPinContent == IntPtr.Zero)
					id_isPinContent = JNIEnv.GetMethodID (class_ref, "isPinContent", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPinContent);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPinContent", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setPinContent' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPinContent", "(Z)V", "GetSetPinContent_ZHandler")]
			set {
				if (id_setPinContent_Z == IntPtr.Zero)
					id_setPinContent_Z = JNIEnv.GetMethodID (class_ref, "setPinContent", "(Z)V");
				// A single boolean argument for the (Z)V setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPinContent_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPinContent", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Getter connector cache for PullToRefresh.
		/// </summary>
		static Delegate cb_isPullToRefresh;
#pragma warning disable 0169
		static Delegate GetIsPullToRefreshHandler ()
		{
			if (cb_isPullToRefresh == null)
				cb_isPullToRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPullToRefresh);
			return cb_isPullToRefresh;
		}

		/// <summary>
		/// Supplies Java's isPullToRefresh from the managed property, which a subclass may
		/// override.
		/// </summary>
		static bool n_IsPullToRefresh (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PullToRefresh;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter connector cache for setPullToRefresh (Z)V.
		/// </summary>
		static Delegate cb_setPullToRefresh_Z;
#pragma warning disable 0169
		static Delegate GetSetPullToRefresh_ZHandler ()
		{
			if (cb_setPullToRefresh_Z == null)
				cb_setPullToRefresh_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPullToRefresh_Z);
			return cb_setPullToRefresh_Z;
		}

		/// <summary>
		/// Java's boolean goes through the managed setter, so an override runs before any base call
		/// reaches Java.
		/// </summary>
		static void n_SetPullToRefresh_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PullToRefresh = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isPullToRefresh;
		static IntPtr id_setPullToRefresh_Z;
		/// <summary>
		/// Boolean pair over isPullToRefresh and setPullToRefresh. Each accessor caches its own
		/// method ID.
		/// </summary>
		public virtual unsafe bool PullToRefresh {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='isPullToRefresh' and count(parameter)=0]"
			[Register ("isPullToRefresh", "()Z", "GetIsPullToRefreshHandler")]
			get {
				if (id_isPullToRefresh == IntPtr.Zero)
					id_isPullToRefresh = JNIEnv.GetMethodID (class_ref, "isPullToRefresh", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPullToRefresh);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPullToRefresh", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setPullToRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPullToRefresh", "(Z)V", "GetSetPullToRefresh_ZHandler")]
			set {
				if (id_setPullToRefresh_Z == IntPtr.Zero)
					id_setPullToRefresh_Z = JNIEnv.GetMethodID (class_ref, "setPullToRefresh", "(Z)V");
				// One boolean argument, passed by value to the Java setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPullToRefresh_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPullToRefresh", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Getter connector cache for RatioOfHeaderToHeightRefresh.
		/// </summary>
		static Delegate cb_getRatioOfHeaderToHeightRefresh;
#pragma warning disable 0169
		static Delegate GetGetRatioOfHeaderToHeightRefreshHandler ()
		{
			if (cb_getRatioOfHeaderToHeightRefresh == null)
				cb_getRatioOfHeaderToHeightRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRatioOfHeaderToHeightRefresh);
			return cb_getRatioOfHeaderToHeightRefresh;
		}

		/// <summary>
		/// The float returned to Java comes from the managed property, possibly overridden.
		/// </summary>
		static float n_GetRatioOfHeaderToHeightRefresh (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RatioOfHeaderToHeightRefresh;
		}
#pragma warning restore 0169

		static IntPtr id_getRatioOfHeaderToHeightRefresh;
		/// <summary>
		/// Read-only. The matching setter is the separate method SetRatioOfHeaderHeightToRefresh,
		/// whose Java name orders the words differently. Each side is looked up by its own exact
		/// name, so renaming one does not rename the other.
		/// </summary>
		public virtual unsafe float RatioOfHeaderToHeightRefresh {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='getRatioOfHeaderToHeightRefresh' and count(parameter)=0]"
			[Register ("getRatioOfHeaderToHeightRefresh", "()F", "GetGetRatioOfHeaderToHeightRefreshHandler")]
			get {
				if (id_getRatioOfHeaderToHeightRefresh == IntPtr.Zero)
					id_getRatioOfHeaderToHeightRefresh = JNIEnv.GetMethodID (class_ref, "getRatioOfHeaderToHeightRefresh", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getRatioOfHeaderToHeightRefresh);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRatioOfHeaderToHeightRefresh", "()F"));
			}
		}

		/// <summary>
		/// Getter connector cache for Resistance.
		/// </summary>
		static Delegate cb_getResistance;
#pragma warning disable 0169
		static Delegate GetGetResistanceHandler ()
		{
			if (cb_getResistance == null)
				cb_getResistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetResistance);
			return cb_getResistance;
		}

		/// <summary>
		/// Returns the managed Resistance float to Java's getResistance.
		/// </summary>
		static float n_GetResistance (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Resistance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter connector cache for setResistance (F)V.
		/// </summary>
		static Delegate cb_setResistance_F;
#pragma warning disable 0169
		static Delegate GetSetResistance_FHandler ()
		{
			if (cb_setResistance_F == null)
				cb_setResistance_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetResistance_F);
			return cb_setResistance_F;
		}

		/// <summary>
		/// The float from Java is assigned through the managed property. No range check is made
		/// here, so zero, negative or NaN values pass through unchanged.
		/// </summary>
		static void n_SetResistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resistance = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getResistance;
		static IntPtr id_setResistance_F;
		/// <summary>
		/// Float pair over getResistance ()F and setResistance (F)V. As with the other properties,
		/// any validation is left to the Java methods.
		/// </summary>
		public virtual unsafe float Resistance {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='getResistance' and count(parameter)=0]"
			[Register ("getResistance", "()F", "GetGetResistanceHandler")]
			get {
				if (id_getResistance == IntPtr.Zero)
					id_getResistance = JNIEnv.GetMethodID (class_ref, "getResistance", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getResistance);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResistance", "()F"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setResistance' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setResistance", "(F)V", "GetSetResistance_FHandler")]
			set {
				if (id_setResistance_F == IntPtr.Zero)
					id_setResistance_F = JNIEnv.GetMethodID (class_ref, "setResistance", "(F)V");
				// A single float JValue for the (F)V call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setResistance_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResistance", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Connector cache for addPtrUIHandler, which Java calls when a managed subclass overrides
		/// AddPtrUIHandler.
		/// </summary>
		static Delegate cb_addPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_;
#pragma warning disable 0169
		static Delegate GetAddPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_Handler ()
		{
			if (cb_addPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_ == null)
				cb_addPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_);
			return cb_addPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_;
		}

		/// <summary>
		/// Wraps both the layout and the handler argument before calling the managed method.
		/// Neither wrapper takes ownership of the Java caller's references.
		/// </summary>
		static void n_AddPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with an interface type gives a managed IPtrUIHandler for the Java object.
			// This is the original managed implementation if one is registered for that handle, or
			// else a wrapper that forwards to Java.
			global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPtrUIHandler (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='addPtrUIHandler' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.PtrUIHandler']]"
		[Register ("addPtrUIHandler", "(Lin/dormetra/cube/views/ptr/PtrUIHandler;)V", "GetAddPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_Handler")]
		public virtual unsafe void AddPtrUIHandler (global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler p0)
		{
			if (id_addPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_ == IntPtr.Zero)
				id_addPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_ = JNIEnv.GetMethodID (class_ref, "addPtrUIHandler", "(Lin/dormetra/cube/views/ptr/PtrUIHandler;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue(p0) takes the handler's Java handle. A managed implementation needs a Java
			// peer for this to be non-zero.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addPtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPtrUIHandler", "(Lin/dormetra/cube/views/ptr/PtrUIHandler;)V"), __args);
		}

		/// <summary>
		/// Connector cache for the no-argument autoRefresh ()V overload.
		/// </summary>
		static Delegate cb_autoRefresh;
#pragma warning disable 0169
		static Delegate GetAutoRefreshHandler ()
		{
			if (cb_autoRefresh == null)
				cb_autoRefresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AutoRefresh);
			return cb_autoRefresh;
		}

		/// <summary>
		/// Java's autoRefresh() on a managed subclass calls the managed AutoRefresh() overload, not
		/// the boolean forms.
		/// </summary>
		static void n_AutoRefresh (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoRefresh ();
		}
#pragma warning restore 0169

		static IntPtr id_autoRefresh;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='autoRefresh' and count(parameter)=0]"
		[Register ("autoRefresh", "()V", "GetAutoRefreshHandler")]
		public virtual void AutoRefresh ()
		{
			// The Java overloads share the name autoRefresh, so each C# overload keeps its own ID
			// keyed by signature. Using the wrong ID would invoke a different overload.
			if (id_autoRefresh == IntPtr.Zero)
				id_autoRefresh = JNIEnv.GetMethodID (class_ref, "autoRefresh", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_autoRefresh);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "autoRefresh", "()V"));
		}

		/// <summary>
		/// Connector cache for autoRefresh (Z)V, kept separately from the other overloads'
		/// connectors.
		/// </summary>
		static Delegate cb_autoRefresh_Z;
#pragma warning disable 0169
		static Delegate GetAutoRefresh_ZHandler ()
		{
			if (cb_autoRefresh_Z == null)
				cb_autoRefresh_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AutoRefresh_Z);
			return cb_autoRefresh_Z;
		}

		/// <summary>
		/// Java's autoRefresh(boolean) maps to the single-bool managed overload, passing p0
		/// straight through.
		/// </summary>
		static void n_AutoRefresh_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoRefresh (p0);
		}
#pragma warning restore 0169

		static IntPtr id_autoRefresh_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='autoRefresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("autoRefresh", "(Z)V", "GetAutoRefresh_ZHandler")]
		public virtual unsafe void AutoRefresh (bool p0)
		{
			// Resolves autoRefresh with signature (Z)V. The name alone is not enough to identify
			// it, because of the overloads.
			if (id_autoRefresh_Z == IntPtr.Zero)
				id_autoRefresh_Z = JNIEnv.GetMethodID (class_ref, "autoRefresh", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_autoRefresh_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "autoRefresh", "(Z)V"), __args);
		}

		/// <summary>
		/// Connector cache for the two-argument autoRefresh (ZI)V overload.
		/// </summary>
		static Delegate cb_autoRefresh_ZI;
#pragma warning disable 0169
		static Delegate GetAutoRefresh_ZIHandler ()
		{
			if (cb_autoRefresh_ZI == null)
				cb_autoRefresh_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_AutoRefresh_ZI);
			return cb_autoRefresh_ZI;
		}

		/// <summary>
		/// Carries both the boolean and the int from Java into the managed two-argument overload,
		/// in the same order.
		/// </summary>
		static void n_AutoRefresh_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoRefresh (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_autoRefresh_ZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='autoRefresh' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("autoRefresh", "(ZI)V", "GetAutoRefresh_ZIHandler")]
		public virtual unsafe void AutoRefresh (bool p0, int p1)
		{
			if (id_autoRefresh_ZI == IntPtr.Zero)
				id_autoRefresh_ZI = JNIEnv.GetMethodID (class_ref, "autoRefresh", "(ZI)V");
			// Slot 0 is the Java boolean and slot 1 the Java int. JNI reads them positionally
			// against the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_autoRefresh_ZI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "autoRefresh", "(ZI)V"), __args);
		}

		/// <summary>
		/// Connector cache for disableWhenHorizontalMove (Z)V.
		/// </summary>
		static Delegate cb_disableWhenHorizontalMove_Z;
#pragma warning disable 0169
		static Delegate GetDisableWhenHorizontalMove_ZHandler ()
		{
			if (cb_disableWhenHorizontalMove_Z == null)
				cb_disableWhenHorizontalMove_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DisableWhenHorizontalMove_Z);
			return cb_disableWhenHorizontalMove_Z;
		}

		/// <summary>
		/// Forwards Java's boolean into the managed DisableWhenHorizontalMove, which may be
		/// overridden.
		/// </summary>
		static void n_DisableWhenHorizontalMove_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableWhenHorizontalMove (p0);
		}
#pragma warning restore 0169

		static IntPtr id_disableWhenHorizontalMove_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='disableWhenHorizontalMove' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("disableWhenHorizontalMove", "(Z)V", "GetDisableWhenHorizontalMove_ZHandler")]
		public virtual unsafe void DisableWhenHorizontalMove (bool p0)
		{
			if (id_disableWhenHorizontalMove_Z == IntPtr.Zero)
				id_disableWhenHorizontalMove_Z = JNIEnv.GetMethodID (class_ref, "disableWhenHorizontalMove", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_disableWhenHorizontalMove_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableWhenHorizontalMove", "(Z)V"), __args);
		}

		/// <summary>
		/// Connector cache for dispatchTouchEventSupper, whose return value is a boolean.
		/// </summary>
		static Delegate cb_dispatchTouchEventSupper_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetDispatchTouchEventSupper_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_dispatchTouchEventSupper_Landroid_view_MotionEvent_ == null)
				cb_dispatchTouchEventSupper_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DispatchTouchEventSupper_Landroid_view_MotionEvent_);
			return cb_dispatchTouchEventSupper_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps both the layout and the MotionEvent from Java, then returns the managed method's
		/// bool as Java's result.
		/// </summary>
		static bool n_DispatchTouchEventSupper_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MotionEvent reference belongs to Java, so DoNotTransfer is used. Keeping the
			// wrapper past this call risks using an event that the Java caller has since released.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DispatchTouchEventSupper (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_dispatchTouchEventSupper_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='dispatchTouchEventSupper' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("dispatchTouchEventSupper", "(Landroid/view/MotionEvent;)Z", "GetDispatchTouchEventSupper_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool DispatchTouchEventSupper (global::Android.Views.MotionEvent p0)
		{
			if (id_dispatchTouchEventSupper_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_dispatchTouchEventSupper_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "dispatchTouchEventSupper", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// __ret is assigned on whichever branch runs, so the result of the virtual or the
			// non-virtual Java call is returned unchanged.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_dispatchTouchEventSupper_Landroid_view_MotionEvent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchTouchEventSupper", "(Landroid/view/MotionEvent;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Connector for onLayout, which ViewGroup subclasses override. Java's layout pass reaches
		/// a managed override through this delegate.
		/// </summary>
		static Delegate cb_onLayout_ZIIII;
#pragma warning disable 0169
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Called from the Android layout pass on a managed subclass instance. Java's onLayout
		/// enters here and calls the managed override. If that override calls base.OnLayout, the
		/// call comes back to the method below and takes the non-virtual branch.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLayout (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_onLayout_ZIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool p0, int p1, int p2, int p3, int p4)
		{
			if (id_onLayout_ZIIII == IntPtr.Zero)
				id_onLayout_ZIIII = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
			// Five slots in signature order: the boolean first, then the four ints. JNI assigns
			// them by position.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// For subclasses the non-virtual call runs the Java layout logic of PtrFrameLayout
			// itself, which is what a base call from a managed override requires.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLayout_ZIIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLayout", "(ZIIII)V"), __args);
		}

		/// <summary>
		/// Connector cache for onPositionChange, which takes a boolean, a byte and a PtrIndicator.
		/// </summary>
		static Delegate cb_onPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
#pragma warning disable 0169
		static Delegate GetOnPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_Handler ()
		{
			if (cb_onPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ == null)
				cb_onPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, sbyte, IntPtr>) n_OnPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_);
			return cb_onPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		}

		/// <summary>
		/// The Java byte arrives as sbyte, since Java bytes are signed. Any value from -128 to 127
		/// round-trips unchanged.
		/// </summary>
		static void n_OnPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ (IntPtr jnienv, IntPtr native__this, bool p0, sbyte p1, IntPtr native_p2)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The indicator is wrapped with DoNotTransfer. Any wrapper already registered for that
			// Java object is reused rather than duplicated.
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator p2 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPositionChange (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='onPositionChange' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='byte'] and parameter[3][@type='in.dormetra.cube.views.ptr.indicator.PtrIndicator']]"
		[Register ("onPositionChange", "(ZBLin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V", "GetOnPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_Handler")]
		protected virtual unsafe void OnPositionChange (bool p0, sbyte p1, global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator p2)
		{
			if (id_onPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ == IntPtr.Zero)
				id_onPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ = JNIEnv.GetMethodID (class_ref, "onPositionChange", "(ZBLin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V");
			// Three slots: boolean, byte and object handle, in that order. A null PtrIndicator is
			// passed as zero.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPositionChange_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPositionChange", "(ZBLin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V"), __args);
		}

		/// <summary>
		/// Connector cache for onPtrScrollAbort ()V.
		/// </summary>
		static Delegate cb_onPtrScrollAbort;
#pragma warning disable 0169
		static Delegate GetOnPtrScrollAbortHandler ()
		{
			if (cb_onPtrScrollAbort == null)
				cb_onPtrScrollAbort = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPtrScrollAbort);
			return cb_onPtrScrollAbort;
		}

		/// <summary>
		/// Lets Java's onPtrScrollAbort reach a managed override on subclass instances.
		/// </summary>
		static void n_OnPtrScrollAbort (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPtrScrollAbort ();
		}
#pragma warning restore 0169

		static IntPtr id_onPtrScrollAbort;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='onPtrScrollAbort' and count(parameter)=0]"
		[Register ("onPtrScrollAbort", "()V", "GetOnPtrScrollAbortHandler")]
		protected virtual void OnPtrScrollAbort ()
		{
			if (id_onPtrScrollAbort == IntPtr.Zero)
				id_onPtrScrollAbort = JNIEnv.GetMethodID (class_ref, "onPtrScrollAbort", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPtrScrollAbort);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPtrScrollAbort", "()V"));
		}

		/// <summary>
		/// Connector cache for onPtrScrollFinish ()V.
		/// </summary>
		static Delegate cb_onPtrScrollFinish;
#pragma warning disable 0169
		static Delegate GetOnPtrScrollFinishHandler ()
		{
			if (cb_onPtrScrollFinish == null)
				cb_onPtrScrollFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPtrScrollFinish);
			return cb_onPtrScrollFinish;
		}

		/// <summary>
		/// Lets Java's onPtrScrollFinish reach a managed override on subclass instances.
		/// </summary>
		static void n_OnPtrScrollFinish (IntPtr jnienv, IntPtr native__this)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPtrScrollFinish ();
		}
#pragma warning restore 0169

		static IntPtr id_onPtrScrollFinish;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='onPtrScrollFinish' and count(parameter)=0]"
		[Register ("onPtrScrollFinish", "()V", "GetOnPtrScrollFinishHandler")]
		protected virtual void OnPtrScrollFinish ()
		{
			if (id_onPtrScrollFinish == IntPtr.Zero)
				id_onPtrScrollFinish = JNIEnv.GetMethodID (class_ref, "onPtrScrollFinish", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPtrScrollFinish);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPtrScrollFinish", "()V"));
		}

		/// <summary>
		/// The only method ID here without a connector. refreshComplete's Register attribute names
		/// no handler, so Java cannot call back into managed code for it.
		/// </summary>
		static IntPtr id_refreshComplete;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='refreshComplete' and count(parameter)=0]"
		[Register ("refreshComplete", "()V", "")]
		public void RefreshComplete ()
		{
			if (id_refreshComplete == IntPtr.Zero)
				id_refreshComplete = JNIEnv.GetMethodID (class_ref, "refreshComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_refreshComplete);
		}

		/// <summary>
		/// Connector cache for removePtrUIHandler, the counterpart of addPtrUIHandler.
		/// </summary>
		static Delegate cb_removePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_;
#pragma warning disable 0169
		static Delegate GetRemovePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_Handler ()
		{
			if (cb_removePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_ == null)
				cb_removePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemovePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_);
			return cb_removePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_;
		}

		/// <summary>
		/// Wraps the handler argument as an IPtrUIHandler and calls the managed RemovePtrUIHandler,
		/// which may be overridden.
		/// </summary>
		static void n_RemovePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemovePtrUIHandler (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='removePtrUIHandler' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.PtrUIHandler']]"
		[Register ("removePtrUIHandler", "(Lin/dormetra/cube/views/ptr/PtrUIHandler;)V", "GetRemovePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_Handler")]
		public virtual unsafe void RemovePtrUIHandler (global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler p0)
		{
			if (id_removePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_ == IntPtr.Zero)
				id_removePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_ = JNIEnv.GetMethodID (class_ref, "removePtrUIHandler", "(Lin/dormetra/cube/views/ptr/PtrUIHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removePtrUIHandler_Lin_dormetra_cube_views_ptr_PtrUIHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removePtrUIHandler", "(Lin/dormetra/cube/views/ptr/PtrUIHandler;)V"), __args);
		}

		/// <summary>
		/// Connector cache for setDurationToClose (I)V.
		/// </summary>
		static Delegate cb_setDurationToClose_I;
#pragma warning disable 0169
		static Delegate GetSetDurationToClose_IHandler ()
		{
			if (cb_setDurationToClose_I == null)
				cb_setDurationToClose_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDurationToClose_I);
			return cb_setDurationToClose_I;
		}

		/// <summary>
		/// Forwards Java's int to the managed SetDurationToClose.
		/// </summary>
		static void n_SetDurationToClose_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDurationToClose (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDurationToClose_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setDurationToClose' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDurationToClose", "(I)V", "GetSetDurationToClose_IHandler")]
		public virtual unsafe void SetDurationToClose (int p0)
		{
			if (id_setDurationToClose_I == IntPtr.Zero)
				id_setDurationToClose_I = JNIEnv.GetMethodID (class_ref, "setDurationToClose", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDurationToClose_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDurationToClose", "(I)V"), __args);
		}

		/// <summary>
		/// Connector cache for setDurationToCloseHeader (I)V.
		/// </summary>
		static Delegate cb_setDurationToCloseHeader_I;
#pragma warning disable 0169
		static Delegate GetSetDurationToCloseHeader_IHandler ()
		{
			if (cb_setDurationToCloseHeader_I == null)
				cb_setDurationToCloseHeader_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDurationToCloseHeader_I);
			return cb_setDurationToCloseHeader_I;
		}

		/// <summary>
		/// Forwards Java's int to the managed SetDurationToCloseHeader.
		/// </summary>
		static void n_SetDurationToCloseHeader_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDurationToCloseHeader (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDurationToCloseHeader_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setDurationToCloseHeader' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDurationToCloseHeader", "(I)V", "GetSetDurationToCloseHeader_IHandler")]
		public virtual unsafe void SetDurationToCloseHeader (int p0)
		{
			if (id_setDurationToCloseHeader_I == IntPtr.Zero)
				id_setDurationToCloseHeader_I = JNIEnv.GetMethodID (class_ref, "setDurationToCloseHeader", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDurationToCloseHeader_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDurationToCloseHeader", "(I)V"), __args);
		}

		/// <summary>
		/// Connector cache for setInterceptEventWhileWorking (Z)V.
		/// </summary>
		static Delegate cb_setInterceptEventWhileWorking_Z;
#pragma warning disable 0169
		static Delegate GetSetInterceptEventWhileWorking_ZHandler ()
		{
			if (cb_setInterceptEventWhileWorking_Z == null)
				cb_setInterceptEventWhileWorking_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInterceptEventWhileWorking_Z);
			return cb_setInterceptEventWhileWorking_Z;
		}

		/// <summary>
		/// Routes Java's call to the managed method, which still works despite being marked
		/// obsolete.
		/// </summary>
		static void n_SetInterceptEventWhileWorking_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInterceptEventWhileWorking (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setInterceptEventWhileWorking_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setInterceptEventWhileWorking' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("setInterceptEventWhileWorking", "(Z)V", "GetSetInterceptEventWhileWorking_ZHandler")]
		public virtual unsafe void SetInterceptEventWhileWorking (bool p0)
		{
			if (id_setInterceptEventWhileWorking_Z == IntPtr.Zero)
				id_setInterceptEventWhileWorking_Z = JNIEnv.GetMethodID (class_ref, "setInterceptEventWhileWorking", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInterceptEventWhileWorking_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInterceptEventWhileWorking", "(Z)V"), __args);
		}

		/// <summary>
		/// Connector cache for setLoadingMinTime (I)V.
		/// </summary>
		static Delegate cb_setLoadingMinTime_I;
#pragma warning disable 0169
		static Delegate GetSetLoadingMinTime_IHandler ()
		{
			if (cb_setLoadingMinTime_I == null)
				cb_setLoadingMinTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLoadingMinTime_I);
			return cb_setLoadingMinTime_I;
		}

		/// <summary>
		/// Forwards Java's int argument to the managed SetLoadingMinTime.
		/// </summary>
		static void n_SetLoadingMinTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadingMinTime (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setLoadingMinTime_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setLoadingMinTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLoadingMinTime", "(I)V", "GetSetLoadingMinTime_IHandler")]
		public virtual unsafe void SetLoadingMinTime (int p0)
		{
			if (id_setLoadingMinTime_I == IntPtr.Zero)
				id_setLoadingMinTime_I = JNIEnv.GetMethodID (class_ref, "setLoadingMinTime", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLoadingMinTime_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadingMinTime", "(I)V"), __args);
		}

		/// <summary>
		/// Connector cache for setPtrHandler, taking the PtrHandler Java interface.
		/// </summary>
		static Delegate cb_setPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_;
#pragma warning disable 0169
		static Delegate GetSetPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_Handler ()
		{
			if (cb_setPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_ == null)
				cb_setPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_);
			return cb_setPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_;
		}

		/// <summary>
		/// Wraps the Java handler as a managed IPtrHandler with DoNotTransfer, then calls the
		/// managed SetPtrHandler.
		/// </summary>
		static void n_SetPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.IPtrHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.IPtrHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPtrHandler (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The handler is passed as its Java handle through the
		/// "(Lin/dormetra/cube/views/ptr/PtrHandler;)V" signature.
		/// </summary>
		static IntPtr id_setPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setPtrHandler' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.PtrHandler']]"
		[Register ("setPtrHandler", "(Lin/dormetra/cube/views/ptr/PtrHandler;)V", "GetSetPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_Handler")]
		public virtual unsafe void SetPtrHandler (global::IN.Dormetra.Cube.Views.Ptr.IPtrHandler p0)
		{
			if (id_setPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_ == IntPtr.Zero)
				id_setPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_ = JNIEnv.GetMethodID (class_ref, "setPtrHandler", "(Lin/dormetra/cube/views/ptr/PtrHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPtrHandler_Lin_dormetra_cube_views_ptr_PtrHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPtrHandler", "(Lin/dormetra/cube/views/ptr/PtrHandler;)V"), __args);
		}

		/// <summary>
		/// Connector cache for setPtrIndicator, whose parameter is a PtrIndicator class, not an
		/// interface.
		/// </summary>
		static Delegate cb_setPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
#pragma warning disable 0169
		static Delegate GetSetPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_Handler ()
		{
			if (cb_setPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_ == null)
				cb_setPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_);
			return cb_setPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		}

		/// <summary>
		/// Wraps the incoming indicator and hands it to the managed SetPtrIndicator.
		/// </summary>
		static void n_SetPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPtrIndicator (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setPtrIndicator' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.indicator.PtrIndicator']]"
		[Register ("setPtrIndicator", "(Lin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V", "GetSetPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_Handler")]
		public virtual unsafe void SetPtrIndicator (global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator p0)
		{
			if (id_setPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_ == IntPtr.Zero)
				id_setPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_ = JNIEnv.GetMethodID (class_ref, "setPtrIndicator", "(Lin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPtrIndicator_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPtrIndicator", "(Lin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V"), __args);
		}

		/// <summary>
		/// Connector cache for setRatioOfHeaderHeightToRefresh (F)V.
		/// </summary>
		static Delegate cb_setRatioOfHeaderHeightToRefresh_F;
#pragma warning disable 0169
		static Delegate GetSetRatioOfHeaderHeightToRefresh_FHandler ()
		{
			if (cb_setRatioOfHeaderHeightToRefresh_F == null)
				cb_setRatioOfHeaderHeightToRefresh_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRatioOfHeaderHeightToRefresh_F);
			return cb_setRatioOfHeaderHeightToRefresh_F;
		}

		/// <summary>
		/// Forwards Java's float to the managed SetRatioOfHeaderHeightToRefresh.
		/// </summary>
		static void n_SetRatioOfHeaderHeightToRefresh_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRatioOfHeaderHeightToRefresh (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setRatioOfHeaderHeightToRefresh_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setRatioOfHeaderHeightToRefresh' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRatioOfHeaderHeightToRefresh", "(F)V", "GetSetRatioOfHeaderHeightToRefresh_FHandler")]
		public virtual unsafe void SetRatioOfHeaderHeightToRefresh (float p0)
		{
			if (id_setRatioOfHeaderHeightToRefresh_F == IntPtr.Zero)
				id_setRatioOfHeaderHeightToRefresh_F = JNIEnv.GetMethodID (class_ref, "setRatioOfHeaderHeightToRefresh", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRatioOfHeaderHeightToRefresh_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRatioOfHeaderHeightToRefresh", "(F)V"), __args);
		}

		/// <summary>
		/// Connector cache for setRefreshCompleteHook, taking a PtrUIHandlerHook.
		/// </summary>
		static Delegate cb_setRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_;
#pragma warning disable 0169
		static Delegate GetSetRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_Handler ()
		{
			if (cb_setRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_ == null)
				cb_setRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_);
			return cb_setRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_;
		}

		/// <summary>
		/// Wraps the hook argument and calls the managed SetRefreshCompleteHook.
		/// </summary>
		static void n_SetRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PtrFrameLayout __this = global::Java.Lang.Object.GetObject<PtrFrameLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrUIHandlerHook p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrUIHandlerHook> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRefreshCompleteHook (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout']/method[@name='setRefreshCompleteHook' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.PtrUIHandlerHook']]"
		[Register ("setRefreshCompleteHook", "(Lin/dormetra/cube/views/ptr/PtrUIHandlerHook;)V", "GetSetRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_Handler")]
		public virtual unsafe void SetRefreshCompleteHook (global::IN.Dormetra.Cube.Views.Ptr.PtrUIHandlerHook p0)
		{
			if (id_setRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_ == IntPtr.Zero)
				id_setRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_ = JNIEnv.GetMethodID (class_ref, "setRefreshCompleteHook", "(Lin/dormetra/cube/views/ptr/PtrUIHandlerHook;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRefreshCompleteHook_Lin_dormetra_cube_views_ptr_PtrUIHandlerHook_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRefreshCompleteHook", "(Lin/dormetra/cube/views/ptr/PtrUIHandlerHook;)V"), __args);
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout.LayoutParams']"
		[global::Android.Runtime.Register ("in/dormetra/cube/views/ptr/PtrFrameLayout$LayoutParams", DoNotGenerateAcw=true)]
		public class LayoutParams : global::Android.Views.ViewGroup.MarginLayoutParams {
			/// <summary>
			/// new hides the same-named statics of the base MarginLayoutParams wrapper, so
			/// class_ref here resolves PtrFrameLayout$LayoutParams, where $ marks the nested Java
			/// class, instead of the Android base class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("in/dormetra/cube/views/ptr/PtrFrameLayout$LayoutParams", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points threshold checks in this nested class at its own Java class, not at the outer
			/// PtrFrameLayout or the Android base class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LayoutParams); }
			}

			/// <summary>
			/// Wraps an existing Java LayoutParams, for example one read back from a child view.
			/// </summary>
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout.LayoutParams']/constructor[@name='PtrFrameLayout.LayoutParams' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup.LayoutParams']]"
			[Register (".ctor", "(Landroid/view/ViewGroup$LayoutParams;)V", "")]
			public LayoutParams (global::Android.Views.ViewGroup.LayoutParams p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructors: if a peer is already attached, no second
				// Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				unsafe {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// A managed subclass of LayoutParams is created from the Java class registered
					// for it, with this copy-style signature.
					if (GetType () != typeof (LayoutParams)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/ViewGroup$LayoutParams;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/ViewGroup$LayoutParams;)V", __args);
						return;
					}

					// This ID is declared further down. Its name differs from the
					// MarginLayoutParams one, so the two copy constructors do not share a cache.
					if (id_ctor_Landroid_view_ViewGroup_LayoutParams_ == IntPtr.Zero)
						id_ctor_Landroid_view_ViewGroup_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/ViewGroup$LayoutParams;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_ViewGroup_LayoutParams_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_ViewGroup_LayoutParams_, __args);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout.LayoutParams']/constructor[@name='PtrFrameLayout.LayoutParams' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup.MarginLayoutParams']]"
			[Register (".ctor", "(Landroid/view/ViewGroup$MarginLayoutParams;)V", "")]
			public LayoutParams (global::Android.Views.ViewGroup.MarginLayoutParams p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The MarginLayoutParams overload is a separate Java constructor. Overload
				// resolution in C# picks it whenever the argument's static type is
				// MarginLayoutParams.
				if (Handle != IntPtr.Zero)
					return;

				unsafe {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Subclass branch for the MarginLayoutParams signature. The descriptor uses $
					// for the nested Android class.
					if (GetType () != typeof (LayoutParams)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/ViewGroup$MarginLayoutParams;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/ViewGroup$MarginLayoutParams;)V", __args);
						return;
					}

					// Resolved against this nested class's class_ref, so the ID belongs to
					// PtrFrameLayout$LayoutParams and not to the Android base class.
					if (id_ctor_Landroid_view_ViewGroup_MarginLayoutParams_ == IntPtr.Zero)
						id_ctor_Landroid_view_ViewGroup_MarginLayoutParams_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/ViewGroup$MarginLayoutParams;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_ViewGroup_MarginLayoutParams_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_ViewGroup_MarginLayoutParams_, __args);
				}
			}

			/// <summary>
			/// Constructor ID caches are static per nested class. C# allows these fields to be
			/// declared after the constructors that use them.
			/// </summary>
			static IntPtr id_ctor_Landroid_view_ViewGroup_LayoutParams_;
			static IntPtr id_ctor_Landroid_view_ViewGroup_MarginLayoutParams_;
			static IntPtr id_ctor_II;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout.LayoutParams']/constructor[@name='PtrFrameLayout.LayoutParams' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register (".ctor", "(II)V", "")]
			public LayoutParams (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				unsafe {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// Subclass path with the bare (II)V descriptor. The Java class registered for
					// the subclass must declare that constructor.
					if (GetType () != typeof (LayoutParams)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
						return;
					}

					if (id_ctor_II == IntPtr.Zero)
						id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
				}
			}

			/// <summary>
			/// Same name as a field in the outer class, but this declaration hides it inside
			/// LayoutParams. The two IDs stay separate, which they must, since they belong to
			/// different Java classes.
			/// </summary>
			static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout.LayoutParams']/constructor[@name='PtrFrameLayout.LayoutParams' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
			[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
			public LayoutParams (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				unsafe {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// For subclasses the Java class is found by managed type, and the AttributeSet
					// form is used, as in layout inflation.
					if (GetType () != typeof (LayoutParams)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
						return;
					}

					if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
						id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout.ScrollChecker']"
		[global::Android.Runtime.Register ("in/dormetra/cube/views/ptr/PtrFrameLayout$ScrollChecker", DoNotGenerateAcw=true)]
		public class ScrollChecker : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Hides the inherited Java.Lang.Object statics so that lookups in ScrollChecker
			/// resolve PtrFrameLayout$ScrollChecker.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("in/dormetra/cube/views/ptr/PtrFrameLayout$ScrollChecker", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold values for ScrollChecker's own wrappers, independent of the outer layout's
			/// threshold.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScrollChecker); }
			}

			/// <summary>
			/// Wraps an existing Java ScrollChecker, for example one passed back through a
			/// callback.
			/// </summary>
			protected ScrollChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the form that takes a PtrFrameLayout. It is used only when the
			/// exact ScrollChecker type is being built.
			/// </summary>
			static IntPtr id_ctor_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout.ScrollChecker']/constructor[@name='PtrFrameLayout.ScrollChecker' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.PtrFrameLayout']]"
			[Register (".ctor", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "")]
			public ScrollChecker (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a peer is already attached, as in every other constructor
				// here.
				if (Handle != IntPtr.Zero)
					return;

				unsafe {
					JValue* __args = stackalloc JValue [1];
					// __self is the PtrFrameLayout passed as the sole Java constructor argument. A
					// null layout is sent as zero.
					__args [0] = new JValue (__self);
					if (GetType () != typeof (ScrollChecker)) {
						// The descriptor uses the JNI name of the type that declares the runtime
						// class. For a subclass nested in PtrFrameLayout it reads
						// "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V".
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						return;
					}

					// Exact ScrollChecker: the constructor is looked up once against the nested
					// class with the literal outer-class descriptor.
					if (id_ctor_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
						id_ctor_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args);
				}
			}

			/// <summary>
			/// Connector cache for abortIfWorking ()V.
			/// </summary>
			static Delegate cb_abortIfWorking;
#pragma warning disable 0169
			static Delegate GetAbortIfWorkingHandler ()
			{
				if (cb_abortIfWorking == null)
					cb_abortIfWorking = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AbortIfWorking);
				return cb_abortIfWorking;
			}

			/// <summary>
			/// Lets Java's abortIfWorking reach a managed override on a ScrollChecker subclass.
			/// </summary>
			static void n_AbortIfWorking (IntPtr jnienv, IntPtr native__this)
			{
				global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout.ScrollChecker __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout.ScrollChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AbortIfWorking ();
			}
#pragma warning restore 0169

			static IntPtr id_abortIfWorking;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout.ScrollChecker']/method[@name='abortIfWorking' and count(parameter)=0]"
			[Register ("abortIfWorking", "()V", "GetAbortIfWorkingHandler")]
			public virtual void AbortIfWorking ()
			{
				if (id_abortIfWorking == IntPtr.Zero)
					id_abortIfWorking = JNIEnv.GetMethodID (class_ref, "abortIfWorking", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_abortIfWorking);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "abortIfWorking", "()V"));
			}

			/// <summary>
			/// Connector cache for run ()V. This is the delegate Java uses when the runnable
			/// belongs to a managed subclass that overrides Run.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// The entry point when Java runs the ScrollChecker, for example from a handler queue,
			/// on a managed subclass instance.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout.ScrollChecker __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout.ScrollChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout.ScrollChecker']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

			/// <summary>
			/// Connector cache for tryToScrollTo (II)V.
			/// </summary>
			static Delegate cb_tryToScrollTo_II;
#pragma warning disable 0169
			static Delegate GetTryToScrollTo_IIHandler ()
			{
				if (cb_tryToScrollTo_II == null)
					cb_tryToScrollTo_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_TryToScrollTo_II);
				return cb_tryToScrollTo_II;
			}

			/// <summary>
			/// Carries both ints from Java, in order, into the managed TryToScrollTo.
			/// </summary>
			static void n_TryToScrollTo_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout.ScrollChecker __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout.ScrollChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.TryToScrollTo (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_tryToScrollTo_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrFrameLayout.ScrollChecker']/method[@name='tryToScrollTo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("tryToScrollTo", "(II)V", "GetTryToScrollTo_IIHandler")]
			public virtual unsafe void TryToScrollTo (int p0, int p1)
			{
				if (id_tryToScrollTo_II == IntPtr.Zero)
					id_tryToScrollTo_II = JNIEnv.GetMethodID (class_ref, "tryToScrollTo", "(II)V");
				// Slot 0 holds p0 and slot 1 holds p1, read positionally against (II)V.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_tryToScrollTo_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tryToScrollTo", "(II)V"), __args);
			}
		}
	}
}
