/*
 * Exposes a Java pull-to-refresh indicator class to C# through JNI: each property or method
 * resolves a Java method ID against the class from class_ref, caches it, and calls into the Java
 * object behind Handle. Calls also run the other way: the static n_ methods are entry points Java
 * invokes on the peer of a C# subclass, reached through the handler delegates named in each
 * Register attribute, and they forward to the C# virtual members. Each virtual wrapper compares
 * GetType() with ThresholdType and, for a subclass, makes a non-virtual Java call so a C# override
 * that calls its base cannot loop back into itself. All indicator state lives in the Java object;
 * this class holds only cached JNI IDs and delegates.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IN.Dormetra.Cube.Views.Ptr.Indicator {

	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']"
	[global::Android.Runtime.Register ("in/dormetra/cube/views/ptr/indicator/PtrIndicator", DoNotGenerateAcw=true)]
	public partial class PtrIndicator : global::Java.Lang.Object {

		/// <summary>
		/// Cached reference to the Java class; it stays zero until class_ref first resolves it, and
		/// after that FindClass returns the cached value instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup below goes through this property, so the Java class is resolved
		/// lazily on first member access rather than when the C# type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/ptr/indicator/PtrIndicator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class marks the edge of this binding; the
		/// non-virtual branches below call that class's implementation directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: when GetType() equals this, the instance is a plain
		/// PtrIndicator and normal virtual Java dispatch is used; any other type is a C# subclass
		/// whose Java peer may route calls back into managed overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PtrIndicator); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one passed
		/// into an n_ callback; transfer says whether this wrapper takes over the given JNI
		/// reference.
		/// </summary>
		protected PtrIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, resolved only on the path that creates a
		/// plain PtrIndicator.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public PtrIndicator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and the runtime is now
			// building its C# peer; creating a second Java object there would detach the wrapper
			// from the one Java actually uses.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass the Java object must be an instance of that subclass's own Java
			// peer class, so the class comes from GetType() rather than class_ref; otherwise Java
			// would never call into the managed overrides.
			if (GetType () != typeof (PtrIndicator)) {
				// Creation is split in two: StartCreateInstance allocates the object and SetHandle
				// binds it before any Java constructor code runs, so callbacks made during
				// construction already find this managed instance. TransferLocalRef hands the
				// returned local reference over to the wrapper.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with signature "()V" and no arguments on the handle
				// bound just above.
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// Plain PtrIndicator path: the constructor ID is looked up on the first construction
			// and reused by every later one.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			// Same two-step allocate-then-construct as the subclass branch, but against the
			// binding's own class and the cached constructor ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Delegate cache for the Java-to-C# path of getCurrentPercent; holding it in a static
		/// field keeps the delegate alive for as long as Java may call through it, and it is built
		/// on first request and then reused.
		/// </summary>
		static Delegate cb_getCurrentPercent;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; the runtime calls it when
		/// registering native methods for the Java peer of a C# subclass.
		/// JNINativeWrapper.CreateDelegate wraps n_GetCurrentPercent so managed exceptions are
		/// handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetCurrentPercentHandler ()
		{
			if (cb_getCurrentPercent == null)
				cb_getCurrentPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCurrentPercent);
			return cb_getCurrentPercent;
		}

		/// <summary>
		/// Java calls this on a subclass peer: GetObject maps the raw this pointer to its C#
		/// wrapper without taking over the JNI reference (DoNotTransfer), and reading the virtual
		/// CurrentPercent then runs any C# override.
		/// </summary>
		static float n_GetCurrentPercent (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPercent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java method ID for getCurrentPercent; zero means not yet resolved, and the first getter
		/// call looks it up on class_ref.
		/// </summary>
		static IntPtr id_getCurrentPercent;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getCurrentPercent' and count(parameter)=0]"
		public virtual unsafe float CurrentPercent {
			[Register ("getCurrentPercent", "()F", "GetGetCurrentPercentHandler")]
			get {
				if (id_getCurrentPercent == IntPtr.Zero)
					id_getCurrentPercent = JNIEnv.GetMethodID (class_ref, "getCurrentPercent", "()F");
				// "()F" means no arguments and a float result. A plain PtrIndicator takes the
				// virtual call; for a subclass the non-virtual call runs PtrIndicator's Java code
				// directly, like a base call, and looks its ID up on ThresholdClass on every call
				// rather than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getCurrentPercent);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPercent", "()F"));
			}
		}

		/// <summary>
		/// Same callback setup as CurrentPercent, with Func&lt;IntPtr, IntPtr, int&gt; matching the
		/// int result of getCurrentPosY.
		/// </summary>
		static Delegate cb_getCurrentPosY;
#pragma warning disable 0169
		static Delegate GetGetCurrentPosYHandler ()
		{
			if (cb_getCurrentPosY == null)
				cb_getCurrentPosY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPosY);
			return cb_getCurrentPosY;
		}

		/// <summary>
		/// Returns whatever the C# CurrentPosY yields, so a subclass override is what Java callers
		/// see.
		/// </summary>
		static int n_GetCurrentPosY (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosY;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentPosY;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getCurrentPosY' and count(parameter)=0]"
		public virtual unsafe int CurrentPosY {
			[Register ("getCurrentPosY", "()I", "GetGetCurrentPosYHandler")]
			get {
				// Signature "()I": no arguments, an int result read through CallIntMethod or its
				// non-virtual form.
				if (id_getCurrentPosY == IntPtr.Zero)
					id_getCurrentPosY = JNIEnv.GetMethodID (class_ref, "getCurrentPosY", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentPosY);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPosY", "()I"));
			}
		}

		/// <summary>
		/// Boolean callbacks use Func&lt;..., bool&gt;; the JNI boolean from the "()Z" Java methods
		/// maps onto C# bool both ways.
		/// </summary>
		static Delegate cb_hasJustBackToStartPosition;
#pragma warning disable 0169
		static Delegate GetHasJustBackToStartPositionHandler ()
		{
			if (cb_hasJustBackToStartPosition == null)
				cb_hasJustBackToStartPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasJustBackToStartPosition);
			return cb_hasJustBackToStartPosition;
		}

		/// <summary>
		/// Forwards to the virtual property so a C# subclass can supply its own answer to Java
		/// callers.
		/// </summary>
		static bool n_HasJustBackToStartPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasJustBackToStartPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for hasJustBackToStartPosition; it is filled on the first getter call and
		/// shared by every instance.
		/// </summary>
		static IntPtr id_hasJustBackToStartPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='hasJustBackToStartPosition' and count(parameter)=0]"
		public virtual unsafe bool HasJustBackToStartPosition {
			[Register ("hasJustBackToStartPosition", "()Z", "GetHasJustBackToStartPositionHandler")]
			get {
				if (id_hasJustBackToStartPosition == IntPtr.Zero)
					id_hasJustBackToStartPosition = JNIEnv.GetMethodID (class_ref, "hasJustBackToStartPosition", "()Z");
				// Same dispatch rule as the other getters; the Java boolean is returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasJustBackToStartPosition);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasJustBackToStartPosition", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for hasJustLeftStartPosition, kept separate from the one for
		/// hasLeftStartPosition because each Java method registers its own native entry.
		/// </summary>
		static Delegate cb_hasJustLeftStartPosition;
#pragma warning disable 0169
		static Delegate GetHasJustLeftStartPositionHandler ()
		{
			if (cb_hasJustLeftStartPosition == null)
				cb_hasJustLeftStartPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasJustLeftStartPosition);
			return cb_hasJustLeftStartPosition;
		}

		/// <summary>
		/// Resolves the managed peer and reads HasJustLeftStartPosition, so Java sees a C# override
		/// if one exists.
		/// </summary>
		static bool n_HasJustLeftStartPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasJustLeftStartPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for hasJustLeftStartPosition; zero until the first read.
		/// </summary>
		static IntPtr id_hasJustLeftStartPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='hasJustLeftStartPosition' and count(parameter)=0]"
		public virtual unsafe bool HasJustLeftStartPosition {
			[Register ("hasJustLeftStartPosition", "()Z", "GetHasJustLeftStartPositionHandler")]
			get {
				if (id_hasJustLeftStartPosition == IntPtr.Zero)
					id_hasJustLeftStartPosition = JNIEnv.GetMethodID (class_ref, "hasJustLeftStartPosition", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasJustLeftStartPosition);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasJustLeftStartPosition", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for hasJustReachedHeaderHeightFromTopToBottom, built on first request by
		/// the handler below.
		/// </summary>
		static Delegate cb_hasJustReachedHeaderHeightFromTopToBottom;
#pragma warning disable 0169
		static Delegate GetHasJustReachedHeaderHeightFromTopToBottomHandler ()
		{
			if (cb_hasJustReachedHeaderHeightFromTopToBottom == null)
				cb_hasJustReachedHeaderHeightFromTopToBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasJustReachedHeaderHeightFromTopToBottom);
			return cb_hasJustReachedHeaderHeightFromTopToBottom;
		}

		static bool n_HasJustReachedHeaderHeightFromTopToBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasJustReachedHeaderHeightFromTopToBottom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID, looked up by the exact Java name and "()Z" signature; a name or signature
		/// mismatch makes the lookup fail on first use.
		/// </summary>
		static IntPtr id_hasJustReachedHeaderHeightFromTopToBottom;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='hasJustReachedHeaderHeightFromTopToBottom' and count(parameter)=0]"
		public virtual unsafe bool HasJustReachedHeaderHeightFromTopToBottom {
			[Register ("hasJustReachedHeaderHeightFromTopToBottom", "()Z", "GetHasJustReachedHeaderHeightFromTopToBottomHandler")]
			get {
				if (id_hasJustReachedHeaderHeightFromTopToBottom == IntPtr.Zero)
					id_hasJustReachedHeaderHeightFromTopToBottom = JNIEnv.GetMethodID (class_ref, "hasJustReachedHeaderHeightFromTopToBottom", "()Z");
				// For a subclass the non-virtual call reaches PtrIndicator's own Java method, so a
				// C# override that reads the base value gets the Java answer rather than itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasJustReachedHeaderHeightFromTopToBottom);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasJustReachedHeaderHeightFromTopToBottom", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for hasLeftStartPosition.
		/// </summary>
		static Delegate cb_hasLeftStartPosition;
#pragma warning disable 0169
		static Delegate GetHasLeftStartPositionHandler ()
		{
			if (cb_hasLeftStartPosition == null)
				cb_hasLeftStartPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLeftStartPosition);
			return cb_hasLeftStartPosition;
		}

		/// <summary>
		/// Java-to-C# path for hasLeftStartPosition; the wrapper is found, not created anew, when
		/// one already exists for this handle.
		/// </summary>
		static bool n_HasLeftStartPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLeftStartPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for hasLeftStartPosition, resolved against class_ref rather than the subclass
		/// peer class.
		/// </summary>
		static IntPtr id_hasLeftStartPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='hasLeftStartPosition' and count(parameter)=0]"
		public virtual unsafe bool HasLeftStartPosition {
			[Register ("hasLeftStartPosition", "()Z", "GetHasLeftStartPositionHandler")]
			get {
				if (id_hasLeftStartPosition == IntPtr.Zero)
					id_hasLeftStartPosition = JNIEnv.GetMethodID (class_ref, "hasLeftStartPosition", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasLeftStartPosition);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLeftStartPosition", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for hasMovedAfterPressedDown.
		/// </summary>
		static Delegate cb_hasMovedAfterPressedDown;
#pragma warning disable 0169
		static Delegate GetHasMovedAfterPressedDownHandler ()
		{
			if (cb_hasMovedAfterPressedDown == null)
				cb_hasMovedAfterPressedDown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMovedAfterPressedDown);
			return cb_hasMovedAfterPressedDown;
		}

		/// <summary>
		/// Forwards Java's call to the virtual HasMovedAfterPressedDown property.
		/// </summary>
		static bool n_HasMovedAfterPressedDown (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMovedAfterPressedDown;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for hasMovedAfterPressedDown; zero means not yet resolved.
		/// </summary>
		static IntPtr id_hasMovedAfterPressedDown;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='hasMovedAfterPressedDown' and count(parameter)=0]"
		public virtual unsafe bool HasMovedAfterPressedDown {
			[Register ("hasMovedAfterPressedDown", "()Z", "GetHasMovedAfterPressedDownHandler")]
			get {
				if (id_hasMovedAfterPressedDown == IntPtr.Zero)
					id_hasMovedAfterPressedDown = JNIEnv.GetMethodID (class_ref, "hasMovedAfterPressedDown", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasMovedAfterPressedDown);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasMovedAfterPressedDown", "()Z"));
			}
		}

		/// <summary>
		/// HeaderHeight is read-write, so it needs two callback caches: this one for the getter and
		/// cb_setHeaderHeight_I for the setter.
		/// </summary>
		static Delegate cb_getHeaderHeight;
#pragma warning disable 0169
		static Delegate GetGetHeaderHeightHandler ()
		{
			if (cb_getHeaderHeight == null)
				cb_getHeaderHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeaderHeight);
			return cb_getHeaderHeight;
		}

		static int n_GetHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback uses Action&lt;IntPtr, IntPtr, int&gt; because setHeaderHeight takes one
		/// int and returns nothing.
		/// </summary>
		static Delegate cb_setHeaderHeight_I;
#pragma warning disable 0169
		static Delegate GetSetHeaderHeight_IHandler ()
		{
			if (cb_setHeaderHeight_I == null)
				cb_setHeaderHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeaderHeight_I);
			return cb_setHeaderHeight_I;
		}

		/// <summary>
		/// Java passes the new value as p0; assigning it to the virtual property lets a C# override
		/// of the setter see it.
		/// </summary>
		static void n_SetHeaderHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeaderHeight = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each cache their own ID, since "getHeaderHeight" and "setHeaderHeight"
		/// are distinct Java methods.
		/// </summary>
		static IntPtr id_getHeaderHeight;
		static IntPtr id_setHeaderHeight_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getHeaderHeight' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='setHeaderHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int HeaderHeight {
			[Register ("getHeaderHeight", "()I", "GetGetHeaderHeightHandler")]
			get {
				if (id_getHeaderHeight == IntPtr.Zero)
					id_getHeaderHeight = JNIEnv.GetMethodID (class_ref, "getHeaderHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHeaderHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderHeight", "()I"));
			}
			// Signature "(I)V": one int argument and no result.
			[Register ("setHeaderHeight", "(I)V", "GetSetHeaderHeight_IHandler")]
			set {
				if (id_setHeaderHeight_I == IntPtr.Zero)
					id_setHeaderHeight_I = JNIEnv.GetMethodID (class_ref, "setHeaderHeight", "(I)V");
				// The single argument goes into a one-element JValue buffer on the stack; it only
				// has to live until the JNI call below returns.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same virtual versus non-virtual choice as the getters, with the argument buffer
				// passed in both branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeaderHeight_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeaderHeight", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for isInStartPosition.
		/// </summary>
		static Delegate cb_isInStartPosition;
#pragma warning disable 0169
		static Delegate GetIsInStartPositionHandler ()
		{
			if (cb_isInStartPosition == null)
				cb_isInStartPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInStartPosition);
			return cb_isInStartPosition;
		}

		/// <summary>
		/// Java-to-C# path for isInStartPosition, forwarding to the virtual property.
		/// </summary>
		static bool n_IsInStartPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInStartPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isInStartPosition.
		/// </summary>
		static IntPtr id_isInStartPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='isInStartPosition' and count(parameter)=0]"
		public virtual unsafe bool IsInStartPosition {
			[Register ("isInStartPosition", "()Z", "GetIsInStartPositionHandler")]
			get {
				if (id_isInStartPosition == IntPtr.Zero)
					id_isInStartPosition = JNIEnv.GetMethodID (class_ref, "isInStartPosition", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isInStartPosition);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInStartPosition", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for isOverOffsetToKeepHeaderWhileLoading.
		/// </summary>
		static Delegate cb_isOverOffsetToKeepHeaderWhileLoading;
#pragma warning disable 0169
		static Delegate GetIsOverOffsetToKeepHeaderWhileLoadingHandler ()
		{
			if (cb_isOverOffsetToKeepHeaderWhileLoading == null)
				cb_isOverOffsetToKeepHeaderWhileLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOverOffsetToKeepHeaderWhileLoading);
			return cb_isOverOffsetToKeepHeaderWhileLoading;
		}

		/// <summary>
		/// Forwards to the virtual IsOverOffsetToKeepHeaderWhileLoading so Java callers see a C#
		/// override.
		/// </summary>
		static bool n_IsOverOffsetToKeepHeaderWhileLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOverOffsetToKeepHeaderWhileLoading;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isOverOffsetToKeepHeaderWhileLoading; zero until first read.
		/// </summary>
		static IntPtr id_isOverOffsetToKeepHeaderWhileLoading;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='isOverOffsetToKeepHeaderWhileLoading' and count(parameter)=0]"
		public virtual unsafe bool IsOverOffsetToKeepHeaderWhileLoading {
			[Register ("isOverOffsetToKeepHeaderWhileLoading", "()Z", "GetIsOverOffsetToKeepHeaderWhileLoadingHandler")]
			get {
				if (id_isOverOffsetToKeepHeaderWhileLoading == IntPtr.Zero)
					id_isOverOffsetToKeepHeaderWhileLoading = JNIEnv.GetMethodID (class_ref, "isOverOffsetToKeepHeaderWhileLoading", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isOverOffsetToKeepHeaderWhileLoading);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOverOffsetToKeepHeaderWhileLoading", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for isOverOffsetToRefresh.
		/// </summary>
		static Delegate cb_isOverOffsetToRefresh;
#pragma warning disable 0169
		static Delegate GetIsOverOffsetToRefreshHandler ()
		{
			if (cb_isOverOffsetToRefresh == null)
				cb_isOverOffsetToRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOverOffsetToRefresh);
			return cb_isOverOffsetToRefresh;
		}

		/// <summary>
		/// Forwards to the virtual IsOverOffsetToRefresh.
		/// </summary>
		static bool n_IsOverOffsetToRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOverOffsetToRefresh;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isOverOffsetToRefresh.
		/// </summary>
		static IntPtr id_isOverOffsetToRefresh;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='isOverOffsetToRefresh' and count(parameter)=0]"
		public virtual unsafe bool IsOverOffsetToRefresh {
			[Register ("isOverOffsetToRefresh", "()Z", "GetIsOverOffsetToRefreshHandler")]
			get {
				if (id_isOverOffsetToRefresh == IntPtr.Zero)
					id_isOverOffsetToRefresh = JNIEnv.GetMethodID (class_ref, "isOverOffsetToRefresh", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isOverOffsetToRefresh);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOverOffsetToRefresh", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for isUnderTouch.
		/// </summary>
		static Delegate cb_isUnderTouch;
#pragma warning disable 0169
		static Delegate GetIsUnderTouchHandler ()
		{
			if (cb_isUnderTouch == null)
				cb_isUnderTouch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUnderTouch);
			return cb_isUnderTouch;
		}

		/// <summary>
		/// Forwards to the virtual IsUnderTouch.
		/// </summary>
		static bool n_IsUnderTouch (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUnderTouch;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isUnderTouch.
		/// </summary>
		static IntPtr id_isUnderTouch;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='isUnderTouch' and count(parameter)=0]"
		public virtual unsafe bool IsUnderTouch {
			[Register ("isUnderTouch", "()Z", "GetIsUnderTouchHandler")]
			get {
				if (id_isUnderTouch == IntPtr.Zero)
					id_isUnderTouch = JNIEnv.GetMethodID (class_ref, "isUnderTouch", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isUnderTouch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUnderTouch", "()Z"));
			}
		}

		/// <summary>
		/// Float callback cache for getLastPercent, matching the "()F" signature.
		/// </summary>
		static Delegate cb_getLastPercent;
#pragma warning disable 0169
		static Delegate GetGetLastPercentHandler ()
		{
			if (cb_getLastPercent == null)
				cb_getLastPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLastPercent);
			return cb_getLastPercent;
		}

		/// <summary>
		/// Returns the C# LastPercent, which is the Java value unless a subclass overrides it.
		/// </summary>
		static float n_GetLastPercent (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastPercent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getLastPercent.
		/// </summary>
		static IntPtr id_getLastPercent;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getLastPercent' and count(parameter)=0]"
		public virtual unsafe float LastPercent {
			[Register ("getLastPercent", "()F", "GetGetLastPercentHandler")]
			get {
				if (id_getLastPercent == IntPtr.Zero)
					id_getLastPercent = JNIEnv.GetMethodID (class_ref, "getLastPercent", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getLastPercent);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastPercent", "()F"));
			}
		}

		/// <summary>
		/// Int callback cache for getLastPosY.
		/// </summary>
		static Delegate cb_getLastPosY;
#pragma warning disable 0169
		static Delegate GetGetLastPosYHandler ()
		{
			if (cb_getLastPosY == null)
				cb_getLastPosY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastPosY);
			return cb_getLastPosY;
		}

		/// <summary>
		/// Returns the C# LastPosY to Java.
		/// </summary>
		static int n_GetLastPosY (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastPosY;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getLastPosY.
		/// </summary>
		static IntPtr id_getLastPosY;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getLastPosY' and count(parameter)=0]"
		public virtual unsafe int LastPosY {
			[Register ("getLastPosY", "()I", "GetGetLastPosYHandler")]
			get {
				if (id_getLastPosY == IntPtr.Zero)
					id_getLastPosY = JNIEnv.GetMethodID (class_ref, "getLastPosY", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLastPosY);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastPosY", "()I"));
			}
		}

		/// <summary>
		/// Getter callback cache for the read-write OffsetToKeepHeaderWhileLoading; the setter has
		/// its own below.
		/// </summary>
		static Delegate cb_getOffsetToKeepHeaderWhileLoading;
#pragma warning disable 0169
		static Delegate GetGetOffsetToKeepHeaderWhileLoadingHandler ()
		{
			if (cb_getOffsetToKeepHeaderWhileLoading == null)
				cb_getOffsetToKeepHeaderWhileLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOffsetToKeepHeaderWhileLoading);
			return cb_getOffsetToKeepHeaderWhileLoading;
		}

		static int n_GetOffsetToKeepHeaderWhileLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OffsetToKeepHeaderWhileLoading;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache; Action&lt;IntPtr, IntPtr, int&gt; matches
		/// setOffsetToKeepHeaderWhileLoading's "(I)V".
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
		/// Java's argument p0 is routed through the virtual property setter so a C# override runs.
		/// </summary>
		static void n_SetOffsetToKeepHeaderWhileLoading_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OffsetToKeepHeaderWhileLoading = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the Java getter and setter.
		/// </summary>
		static IntPtr id_getOffsetToKeepHeaderWhileLoading;
		static IntPtr id_setOffsetToKeepHeaderWhileLoading_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getOffsetToKeepHeaderWhileLoading' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='setOffsetToKeepHeaderWhileLoading' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int OffsetToKeepHeaderWhileLoading {
			[Register ("getOffsetToKeepHeaderWhileLoading", "()I", "GetGetOffsetToKeepHeaderWhileLoadingHandler")]
			get {
				if (id_getOffsetToKeepHeaderWhileLoading == IntPtr.Zero)
					id_getOffsetToKeepHeaderWhileLoading = JNIEnv.GetMethodID (class_ref, "getOffsetToKeepHeaderWhileLoading", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOffsetToKeepHeaderWhileLoading);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffsetToKeepHeaderWhileLoading", "()I"));
			}
			// Signature "(I)V": one int argument, no result.
			[Register ("setOffsetToKeepHeaderWhileLoading", "(I)V", "GetSetOffsetToKeepHeaderWhileLoading_IHandler")]
			set {
				if (id_setOffsetToKeepHeaderWhileLoading_I == IntPtr.Zero)
					id_setOffsetToKeepHeaderWhileLoading_I = JNIEnv.GetMethodID (class_ref, "setOffsetToKeepHeaderWhileLoading", "(I)V");
				// One-element stack buffer holding the new value for the duration of the call.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOffsetToKeepHeaderWhileLoading_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffsetToKeepHeaderWhileLoading", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Getter callback cache for the read-write OffsetToRefresh.
		/// </summary>
		static Delegate cb_getOffsetToRefresh;
#pragma warning disable 0169
		static Delegate GetGetOffsetToRefreshHandler ()
		{
			if (cb_getOffsetToRefresh == null)
				cb_getOffsetToRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOffsetToRefresh);
			return cb_getOffsetToRefresh;
		}

		static int n_GetOffsetToRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OffsetToRefresh;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for setOffsetToRefresh.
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
		/// Routes Java's argument into the virtual OffsetToRefresh setter.
		/// </summary>
		static void n_SetOffsetToRefresh_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OffsetToRefresh = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor caches its own ID; both resolve against class_ref.
		/// </summary>
		static IntPtr id_getOffsetToRefresh;
		static IntPtr id_setOffsetToRefresh_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getOffsetToRefresh' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='setOffsetToRefresh' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int OffsetToRefresh {
			[Register ("getOffsetToRefresh", "()I", "GetGetOffsetToRefreshHandler")]
			get {
				if (id_getOffsetToRefresh == IntPtr.Zero)
					id_getOffsetToRefresh = JNIEnv.GetMethodID (class_ref, "getOffsetToRefresh", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOffsetToRefresh);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffsetToRefresh", "()I"));
			}
			// Calls the Java setter rather than writing the field; the partial class's
			// MOffsetToRefresh property writes the Java field directly instead.
			[Register ("setOffsetToRefresh", "(I)V", "GetSetOffsetToRefresh_IHandler")]
			set {
				if (id_setOffsetToRefresh_I == IntPtr.Zero)
					id_setOffsetToRefresh_I = JNIEnv.GetMethodID (class_ref, "setOffsetToRefresh", "(I)V");
				// Stack buffer with the single int argument, valid until the call returns.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOffsetToRefresh_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffsetToRefresh", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Float callback cache for getOffsetX.
		/// </summary>
		static Delegate cb_getOffsetX;
#pragma warning disable 0169
		static Delegate GetGetOffsetXHandler ()
		{
			if (cb_getOffsetX == null)
				cb_getOffsetX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetOffsetX);
			return cb_getOffsetX;
		}

		/// <summary>
		/// Returns the C# OffsetX to Java.
		/// </summary>
		static float n_GetOffsetX (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OffsetX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getOffsetX.
		/// </summary>
		static IntPtr id_getOffsetX;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getOffsetX' and count(parameter)=0]"
		public virtual unsafe float OffsetX {
			[Register ("getOffsetX", "()F", "GetGetOffsetXHandler")]
			get {
				if (id_getOffsetX == IntPtr.Zero)
					id_getOffsetX = JNIEnv.GetMethodID (class_ref, "getOffsetX", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getOffsetX);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffsetX", "()F"));
			}
		}

		/// <summary>
		/// Float callback cache for getOffsetY.
		/// </summary>
		static Delegate cb_getOffsetY;
#pragma warning disable 0169
		static Delegate GetGetOffsetYHandler ()
		{
			if (cb_getOffsetY == null)
				cb_getOffsetY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetOffsetY);
			return cb_getOffsetY;
		}

		/// <summary>
		/// Returns the C# OffsetY to Java.
		/// </summary>
		static float n_GetOffsetY (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OffsetY;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getOffsetY.
		/// </summary>
		static IntPtr id_getOffsetY;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getOffsetY' and count(parameter)=0]"
		public virtual unsafe float OffsetY {
			[Register ("getOffsetY", "()F", "GetGetOffsetYHandler")]
			get {
				if (id_getOffsetY == IntPtr.Zero)
					id_getOffsetY = JNIEnv.GetMethodID (class_ref, "getOffsetY", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getOffsetY);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffsetY", "()F"));
			}
		}

		/// <summary>
		/// Callback cache for getRatioOfHeaderToHeightRefresh.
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
		/// Returns the C# RatioOfHeaderToHeightRefresh to Java.
		/// </summary>
		static float n_GetRatioOfHeaderToHeightRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RatioOfHeaderToHeightRefresh;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getRatioOfHeaderToHeightRefresh.
		/// </summary>
		static IntPtr id_getRatioOfHeaderToHeightRefresh;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getRatioOfHeaderToHeightRefresh' and count(parameter)=0]"
		public virtual unsafe float RatioOfHeaderToHeightRefresh {
			// Read-only here: the property has only a getter, and SetRatioOfHeaderHeightToRefresh
			// further down is a separate method bound to a differently named Java method.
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
		/// Float getter callback cache for the read-write Resistance.
		/// </summary>
		static Delegate cb_getResistance;
#pragma warning disable 0169
		static Delegate GetGetResistanceHandler ()
		{
			if (cb_getResistance == null)
				cb_getResistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetResistance);
			return cb_getResistance;
		}

		static float n_GetResistance (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Resistance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache; Action&lt;..., float&gt; matches setResistance's "(F)V".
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
		/// Routes Java's float argument into the virtual Resistance setter.
		/// </summary>
		static void n_SetResistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resistance = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for getResistance and setResistance.
		/// </summary>
		static IntPtr id_getResistance;
		static IntPtr id_setResistance_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='getResistance' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='setResistance' and count(parameter)=1 and parameter[1][@type='float']]"
		public virtual unsafe float Resistance {
			[Register ("getResistance", "()F", "GetGetResistanceHandler")]
			get {
				if (id_getResistance == IntPtr.Zero)
					id_getResistance = JNIEnv.GetMethodID (class_ref, "getResistance", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getResistance);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResistance", "()F"));
			}
			// Signature "(F)V": one float argument, no result.
			[Register ("setResistance", "(F)V", "GetSetResistance_FHandler")]
			set {
				if (id_setResistance_F == IntPtr.Zero)
					id_setResistance_F = JNIEnv.GetMethodID (class_ref, "setResistance", "(F)V");
				// The float goes into a one-element stack buffer; JValue keeps its float type so
				// Java receives a jfloat.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setResistance_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResistance", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for convertFrom, whose single argument is itself a PtrIndicator.
		/// </summary>
		static Delegate cb_convertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
#pragma warning disable 0169
		static Delegate GetConvertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_Handler ()
		{
			if (cb_convertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_ == null)
				cb_convertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConvertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_);
			return cb_convertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		}

		/// <summary>
		/// Both the receiver and the argument arrive as raw JNI pointers and are each mapped to a
		/// C# wrapper before the virtual ConvertFrom runs.
		/// </summary>
		static void n_ConvertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer, so the wrapper does not take over the
			// JNI reference that Java passed in.
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConvertFrom (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for convertFrom, looked up with the object-typed signature
		/// "(Lin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V".
		/// </summary>
		static IntPtr id_convertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='convertFrom' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.indicator.PtrIndicator']]"
		[Register ("convertFrom", "(Lin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V", "GetConvertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_Handler")]
		public virtual unsafe void ConvertFrom (global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator p0)
		{
			if (id_convertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_ == IntPtr.Zero)
				id_convertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_ = JNIEnv.GetMethodID (class_ref, "convertFrom", "(Lin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V");
			JValue *__args = stackalloc JValue [1];
			// JValue built from p0 passes p0's Java handle to the call, so the Java method
			// receives the Java object behind the C# wrapper.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_convertFrom_Lin_dormetra_cube_views_ptr_indicator_PtrIndicator_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertFrom", "(Lin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V"), __args);
		}

		/// <summary>
		/// Callback cache for crossRefreshLineFromTopToBottom, a method rather than a property,
		/// though it is also a no-argument boolean call.
		/// </summary>
		static Delegate cb_crossRefreshLineFromTopToBottom;
#pragma warning disable 0169
		static Delegate GetCrossRefreshLineFromTopToBottomHandler ()
		{
			if (cb_crossRefreshLineFromTopToBottom == null)
				cb_crossRefreshLineFromTopToBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CrossRefreshLineFromTopToBottom);
			return cb_crossRefreshLineFromTopToBottom;
		}

		/// <summary>
		/// Calls the virtual CrossRefreshLineFromTopToBottom so a C# override answers Java.
		/// </summary>
		static bool n_CrossRefreshLineFromTopToBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CrossRefreshLineFromTopToBottom ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for crossRefreshLineFromTopToBottom.
		/// </summary>
		static IntPtr id_crossRefreshLineFromTopToBottom;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='crossRefreshLineFromTopToBottom' and count(parameter)=0]"
		[Register ("crossRefreshLineFromTopToBottom", "()Z", "GetCrossRefreshLineFromTopToBottomHandler")]
		public virtual unsafe bool CrossRefreshLineFromTopToBottom ()
		{
			if (id_crossRefreshLineFromTopToBottom == IntPtr.Zero)
				id_crossRefreshLineFromTopToBottom = JNIEnv.GetMethodID (class_ref, "crossRefreshLineFromTopToBottom", "()Z");
			// Same dispatch rule as the boolean getters: virtual call for a plain PtrIndicator,
			// non-virtual base call otherwise.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_crossRefreshLineFromTopToBottom);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "crossRefreshLineFromTopToBottom", "()Z"));
		}

		/// <summary>
		/// Callback cache for goDownCrossFinishPosition.
		/// </summary>
		static Delegate cb_goDownCrossFinishPosition;
#pragma warning disable 0169
		static Delegate GetGoDownCrossFinishPositionHandler ()
		{
			if (cb_goDownCrossFinishPosition == null)
				cb_goDownCrossFinishPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GoDownCrossFinishPosition);
			return cb_goDownCrossFinishPosition;
		}

		/// <summary>
		/// Calls the virtual GoDownCrossFinishPosition for Java.
		/// </summary>
		static bool n_GoDownCrossFinishPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GoDownCrossFinishPosition ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for goDownCrossFinishPosition.
		/// </summary>
		static IntPtr id_goDownCrossFinishPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='goDownCrossFinishPosition' and count(parameter)=0]"
		[Register ("goDownCrossFinishPosition", "()Z", "GetGoDownCrossFinishPositionHandler")]
		public virtual unsafe bool GoDownCrossFinishPosition ()
		{
			if (id_goDownCrossFinishPosition == IntPtr.Zero)
				id_goDownCrossFinishPosition = JNIEnv.GetMethodID (class_ref, "goDownCrossFinishPosition", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_goDownCrossFinishPosition);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goDownCrossFinishPosition", "()Z"));
		}

		/// <summary>
		/// Callback cache for isAlreadyHere; Func&lt;IntPtr, IntPtr, int, bool&gt; matches one int
		/// in and a boolean out.
		/// </summary>
		static Delegate cb_isAlreadyHere_I;
#pragma warning disable 0169
		static Delegate GetIsAlreadyHere_IHandler ()
		{
			if (cb_isAlreadyHere_I == null)
				cb_isAlreadyHere_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsAlreadyHere_I);
			return cb_isAlreadyHere_I;
		}

		/// <summary>
		/// Java's int argument is passed straight through to the virtual IsAlreadyHere.
		/// </summary>
		static bool n_IsAlreadyHere_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAlreadyHere (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isAlreadyHere with signature "(I)Z".
		/// </summary>
		static IntPtr id_isAlreadyHere_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='isAlreadyHere' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isAlreadyHere", "(I)Z", "GetIsAlreadyHere_IHandler")]
		public virtual unsafe bool IsAlreadyHere (int p0)
		{
			if (id_isAlreadyHere_I == IntPtr.Zero)
				id_isAlreadyHere_I = JNIEnv.GetMethodID (class_ref, "isAlreadyHere", "(I)Z");
			// The int argument travels in a one-element stack buffer during the call.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isAlreadyHere_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAlreadyHere", "(I)Z"), __args);
		}

		/// <summary>
		/// Cached ID for onMove. No callback cache exists because the Register attribute names an
		/// empty connector.
		/// </summary>
		static IntPtr id_onMove_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='onMove' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onMove", "(FF)V", "")]
		public unsafe void OnMove (float p0, float p1)
		{
			// OnMove is not virtual and has no n_ entry point, so C# cannot override it and it
			// always makes a plain virtual Java call, with no ThresholdType check.
			if (id_onMove_FF == IntPtr.Zero)
				id_onMove_FF = JNIEnv.GetMethodID (class_ref, "onMove", "(FF)V");
			// Two float arguments, in order p0 then p1, packed into a two-element stack buffer to
			// match "(FF)V".
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onMove_FF, __args);
		}

		/// <summary>
		/// Callback cache for onPressDown; Action with two floats matches "(FF)V".
		/// </summary>
		static Delegate cb_onPressDown_FF;
#pragma warning disable 0169
		static Delegate GetOnPressDown_FFHandler ()
		{
			if (cb_onPressDown_FF == null)
				cb_onPressDown_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnPressDown_FF);
			return cb_onPressDown_FF;
		}

		/// <summary>
		/// Passes Java's two float arguments, in order, to the virtual OnPressDown.
		/// </summary>
		static void n_OnPressDown_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPressDown (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onPressDown.
		/// </summary>
		static IntPtr id_onPressDown_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='onPressDown' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onPressDown", "(FF)V", "GetOnPressDown_FFHandler")]
		public virtual unsafe void OnPressDown (float p0, float p1)
		{
			if (id_onPressDown_FF == IntPtr.Zero)
				id_onPressDown_FF = JNIEnv.GetMethodID (class_ref, "onPressDown", "(FF)V");
			// Unlike OnMove, this method is virtual, so the arguments feed either the virtual or
			// the non-virtual call below.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPressDown_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPressDown", "(FF)V"), __args);
		}

		/// <summary>
		/// Callback cache for onRelease; Action&lt;IntPtr, IntPtr&gt; because it takes no arguments
		/// and returns nothing.
		/// </summary>
		static Delegate cb_onRelease;
#pragma warning disable 0169
		static Delegate GetOnReleaseHandler ()
		{
			if (cb_onRelease == null)
				cb_onRelease = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRelease);
			return cb_onRelease;
		}

		/// <summary>
		/// Runs the C# OnRelease, or its override, when Java calls onRelease on a subclass peer.
		/// </summary>
		static void n_OnRelease (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRelease ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onRelease. With no arguments there is no stack buffer, so the method needs
		/// no unsafe modifier.
		/// </summary>
		static IntPtr id_onRelease;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='onRelease' and count(parameter)=0]"
		[Register ("onRelease", "()V", "GetOnReleaseHandler")]
		public virtual void OnRelease ()
		{
			if (id_onRelease == IntPtr.Zero)
				id_onRelease = JNIEnv.GetMethodID (class_ref, "onRelease", "()V");
			// Same dispatch rule: virtual Java call for a plain PtrIndicator, non-virtual base
			// call for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRelease);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRelease", "()V"));
		}

		/// <summary>
		/// Callback cache for onUIRefreshComplete.
		/// </summary>
		static Delegate cb_onUIRefreshComplete;
#pragma warning disable 0169
		static Delegate GetOnUIRefreshCompleteHandler ()
		{
			if (cb_onUIRefreshComplete == null)
				cb_onUIRefreshComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUIRefreshComplete);
			return cb_onUIRefreshComplete;
		}

		/// <summary>
		/// Runs the C# OnUIRefreshComplete, or its override, for Java callers.
		/// </summary>
		static void n_OnUIRefreshComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUIRefreshComplete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onUIRefreshComplete.
		/// </summary>
		static IntPtr id_onUIRefreshComplete;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='onUIRefreshComplete' and count(parameter)=0]"
		[Register ("onUIRefreshComplete", "()V", "GetOnUIRefreshCompleteHandler")]
		public virtual void OnUIRefreshComplete ()
		{
			if (id_onUIRefreshComplete == IntPtr.Zero)
				id_onUIRefreshComplete = JNIEnv.GetMethodID (class_ref, "onUIRefreshComplete", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUIRefreshComplete);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUIRefreshComplete", "()V"));
		}

		/// <summary>
		/// Callback cache for onUpdatePos, with two ints and no result.
		/// </summary>
		static Delegate cb_onUpdatePos_II;
#pragma warning disable 0169
		static Delegate GetOnUpdatePos_IIHandler ()
		{
			if (cb_onUpdatePos_II == null)
				cb_onUpdatePos_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnUpdatePos_II);
			return cb_onUpdatePos_II;
		}

		/// <summary>
		/// Forwards both ints, in order, to the protected virtual OnUpdatePos; being protected in
		/// C# does not stop Java from reaching it through this entry.
		/// </summary>
		static void n_OnUpdatePos_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdatePos (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onUpdatePos with signature "(II)V".
		/// </summary>
		static IntPtr id_onUpdatePos_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='onUpdatePos' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onUpdatePos", "(II)V", "GetOnUpdatePos_IIHandler")]
		protected virtual unsafe void OnUpdatePos (int p0, int p1)
		{
			if (id_onUpdatePos_II == IntPtr.Zero)
				id_onUpdatePos_II = JNIEnv.GetMethodID (class_ref, "onUpdatePos", "(II)V");
			// Two-element stack buffer for the int arguments p0 and p1.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUpdatePos_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdatePos", "(II)V"), __args);
		}

		/// <summary>
		/// Callback cache for processOnMove; the Action carries four floats after the environment
		/// and receiver pointers.
		/// </summary>
		static Delegate cb_processOnMove_FFFF;
#pragma warning disable 0169
		static Delegate GetProcessOnMove_FFFFHandler ()
		{
			if (cb_processOnMove_FFFF == null)
				cb_processOnMove_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_ProcessOnMove_FFFF);
			return cb_processOnMove_FFFF;
		}

		/// <summary>
		/// Forwards all four floats, in order, to the protected virtual ProcessOnMove.
		/// </summary>
		static void n_ProcessOnMove_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProcessOnMove (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for processOnMove with signature "(FFFF)V".
		/// </summary>
		static IntPtr id_processOnMove_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='processOnMove' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("processOnMove", "(FFFF)V", "GetProcessOnMove_FFFFHandler")]
		protected virtual unsafe void ProcessOnMove (float p0, float p1, float p2, float p3)
		{
			if (id_processOnMove_FFFF == IntPtr.Zero)
				id_processOnMove_FFFF = JNIEnv.GetMethodID (class_ref, "processOnMove", "(FFFF)V");
			// Four-element stack buffer whose positions 0 to 3 must match the Java parameter
			// order.
			JValue *__args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_processOnMove_FFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processOnMove", "(FFFF)V"), __args);
		}

		/// <summary>
		/// Cached ID for setCurrentPos. As with OnMove, the empty connector means no Java-to-C#
		/// path.
		/// </summary>
		static IntPtr id_setCurrentPos_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='setCurrentPos' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCurrentPos", "(I)V", "")]
		public unsafe void SetCurrentPos (int p0)
		{
			// SetCurrentPos is not virtual and always makes a plain virtual Java call, without
			// checking ThresholdType.
			if (id_setCurrentPos_I == IntPtr.Zero)
				id_setCurrentPos_I = JNIEnv.GetMethodID (class_ref, "setCurrentPos", "(I)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCurrentPos_I, __args);
		}

		/// <summary>
		/// Callback cache for setOffset, which takes two floats.
		/// </summary>
		static Delegate cb_setOffset_FF;
#pragma warning disable 0169
		static Delegate GetSetOffset_FFHandler ()
		{
			if (cb_setOffset_FF == null)
				cb_setOffset_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetOffset_FF);
			return cb_setOffset_FF;
		}

		/// <summary>
		/// Forwards both floats to the protected virtual SetOffset.
		/// </summary>
		static void n_SetOffset_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOffset (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setOffset with signature "(FF)V".
		/// </summary>
		static IntPtr id_setOffset_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='setOffset' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setOffset", "(FF)V", "GetSetOffset_FFHandler")]
		protected virtual unsafe void SetOffset (float p0, float p1)
		{
			if (id_setOffset_FF == IntPtr.Zero)
				id_setOffset_FF = JNIEnv.GetMethodID (class_ref, "setOffset", "(FF)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOffset_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffset", "(FF)V"), __args);
		}

		/// <summary>
		/// Callback cache for setRatioOfHeaderHeightToRefresh, which takes one float.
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
		/// Forwards Java's float to the virtual SetRatioOfHeaderHeightToRefresh.
		/// </summary>
		static void n_SetRatioOfHeaderHeightToRefresh_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRatioOfHeaderHeightToRefresh (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setRatioOfHeaderHeightToRefresh.
		/// </summary>
		static IntPtr id_setRatioOfHeaderHeightToRefresh_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='setRatioOfHeaderHeightToRefresh' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRatioOfHeaderHeightToRefresh", "(F)V", "GetSetRatioOfHeaderHeightToRefresh_FHandler")]
		public virtual unsafe void SetRatioOfHeaderHeightToRefresh (float p0)
		{
			if (id_setRatioOfHeaderHeightToRefresh_F == IntPtr.Zero)
				id_setRatioOfHeaderHeightToRefresh_F = JNIEnv.GetMethodID (class_ref, "setRatioOfHeaderHeightToRefresh", "(F)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRatioOfHeaderHeightToRefresh_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRatioOfHeaderHeightToRefresh", "(F)V"), __args);
		}

		/// <summary>
		/// Callback cache for updateHeight, with no arguments and no result.
		/// </summary>
		static Delegate cb_updateHeight;
#pragma warning disable 0169
		static Delegate GetUpdateHeightHandler ()
		{
			if (cb_updateHeight == null)
				cb_updateHeight = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateHeight);
			return cb_updateHeight;
		}

		/// <summary>
		/// Runs the protected virtual UpdateHeight, or its C# override, when Java calls
		/// updateHeight.
		/// </summary>
		static void n_UpdateHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateHeight ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for updateHeight; no argument buffer is needed.
		/// </summary>
		static IntPtr id_updateHeight;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='updateHeight' and count(parameter)=0]"
		[Register ("updateHeight", "()V", "GetUpdateHeightHandler")]
		protected virtual void UpdateHeight ()
		{
			if (id_updateHeight == IntPtr.Zero)
				id_updateHeight = JNIEnv.GetMethodID (class_ref, "updateHeight", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateHeight);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateHeight", "()V"));
		}

		/// <summary>
		/// Callback cache for willOverTop, with one int in and a boolean out.
		/// </summary>
		static Delegate cb_willOverTop_I;
#pragma warning disable 0169
		static Delegate GetWillOverTop_IHandler ()
		{
			if (cb_willOverTop_I == null)
				cb_willOverTop_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_WillOverTop_I);
			return cb_willOverTop_I;
		}

		/// <summary>
		/// Passes Java's int to the virtual WillOverTop and returns its answer to Java.
		/// </summary>
		static bool n_WillOverTop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WillOverTop (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for willOverTop with signature "(I)Z".
		/// </summary>
		static IntPtr id_willOverTop_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrIndicator']/method[@name='willOverTop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("willOverTop", "(I)Z", "GetWillOverTop_IHandler")]
		public virtual unsafe bool WillOverTop (int p0)
		{
			if (id_willOverTop_I == IntPtr.Zero)
				id_willOverTop_I = JNIEnv.GetMethodID (class_ref, "willOverTop", "(I)Z");
			// One-element stack buffer holding the int argument until the call returns.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_willOverTop_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "willOverTop", "(I)Z"), __args);
		}

	}
}
