/*
 * Exposes the Java ZoomAnimation class to managed code: each property and method calls its Java
 * counterpart through JNI using method IDs cached in static fields, and the static n_ callbacks
 * let Java call back into managed overrides. The Complete and ZoomEvent events share one listener
 * implementor, kept through a weak reference and installed on the Java object through the
 * ZoomAnimationListener setter. Each call first resolves the Java class through class_ref, then
 * chooses virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType. Update
 * fulfils IAnimation by forwarding to the Java update method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Privaren.Android {


	/// <summary>
	/// Managed binding for the Java class com/privaren/android/ZoomAnimation; DoNotGenerateAcw means
	/// no Java callable wrapper is generated, so the Java class must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/privaren/android/ZoomAnimation", DoNotGenerateAcw=true)]
	public class ZoomAnimation : global::Java.Lang.Object, global::Com.Privaren.Android.IAnimation {

		/// <summary>
		/// Adding a handler goes through EventHelper with the shared weak reference: when no live
		/// implementor exists, one is built by __CreateIZoomAnimationListenerImplementor and
		/// assigned to ZoomAnimationListener, and then the handler is attached to its
		/// OnCompleteHandler.
		/// </summary>
		public event EventHandler Complete {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Privaren.Android.IZoomAnimationListener, Com.Privaren.Android.IZoomAnimationListenerImplementor>(
				ref weak_implementor___SetZoomAnimationListener,
				__CreateIZoomAnimationListenerImplementor,
				v => this.ZoomAnimationListener = v, 
				m => m.OnCompleteHandler += value);
			}
			// Removal detaches the handler, and once __IsEmpty reports that the implementor has no
			// handlers left, ZoomAnimationListener is set to null on the Java object.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Privaren.Android.IZoomAnimationListener, Com.Privaren.Android.IZoomAnimationListenerImplementor> (
				ref weak_implementor___SetZoomAnimationListener,
				global::Com.Privaren.Android.IZoomAnimationListenerImplementor.__IsEmpty,
				v => this.ZoomAnimationListener = null,
				m => m.OnCompleteHandler -= value);
			}
		}

		/// <summary>
		/// Shares the weak reference and implementor with Complete, so subscribing to either event
		/// installs the same listener; assigning ZoomAnimationListener directly writes the same
		/// Java listener slot that both events depend on.
		/// </summary>
		public event EventHandler<ZoomEventArgs> ZoomEvent {
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Privaren.Android.IZoomAnimationListener, Com.Privaren.Android.IZoomAnimationListenerImplementor>(
				ref weak_implementor___SetZoomAnimationListener,
				__CreateIZoomAnimationListenerImplementor,
				v => this.ZoomAnimationListener = v, 
				m => m.OnZoomHandler += value);
			}
			// Mirrors the Complete removal, so the Java listener is cleared only when the shared
			// implementor reports empty.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Privaren.Android.IZoomAnimationListener, Com.Privaren.Android.IZoomAnimationListenerImplementor> (
				ref weak_implementor___SetZoomAnimationListener,
				global::Com.Privaren.Android.IZoomAnimationListenerImplementor.__IsEmpty,
				v => this.ZoomAnimationListener = null,
				m => m.OnZoomHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper; each implementor it makes is bound to this instance.
		/// </summary>
		IZoomAnimationListenerImplementor __CreateIZoomAnimationListenerImplementor ()
		{
			return new IZoomAnimationListenerImplementor (this);
		}

		/// <summary>
		/// Global JNI class reference, filled by JNIEnv.FindClass on first access through class_ref
		/// and reused by every later method lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privaren/android/ZoomAnimation", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the bound Java class; when the runtime type is a
		/// managed subclass, members call this class's Java implementation nonvirtually, so an
		/// override that calls base does not dispatch back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZoomAnimation); }
		}

		/// <summary>
		/// Holds the listener implementor weakly, so both events can find and reuse it while this
		/// wrapper does not keep it alive on its own.
		/// </summary>
		WeakReference weak_implementor___SetZoomAnimationListener;

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the given JNI reference.
		/// </summary>
		protected ZoomAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, looked up the first time an exact
		/// ZoomAnimation is constructed.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe ZoomAnimation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and is being wrapped, so no
			// second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses create an instance of their own Java type, found from the
				// runtime type, instead of com/privaren/android/ZoomAnimation, so that Java calls
				// can reach their overrides.
				if (GetType () != typeof (ZoomAnimation)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new local reference is handed over with TransferLocalRef, and
				// FinishCreateInstance then runs the Java constructor on that object.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed getter callback, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getAnimationLengthMS;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name, through the Register attribute on the AnimationLengthMS getter,
		/// when native methods are registered for a Java subclass.
		/// </summary>
		static Delegate GetGetAnimationLengthMSHandler ()
		{
			if (cb_getAnimationLengthMS == null)
				cb_getAnimationLengthMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAnimationLengthMS);
			return cb_getAnimationLengthMS;
		}

		/// <summary>
		/// Java-side entry: finds the managed wrapper for native__this without taking the handle,
		/// then reads the virtual property so a managed override supplies the value.
		/// </summary>
		static long n_GetAnimationLengthMS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationLengthMS;
		}
#pragma warning restore 0169

		static Delegate cb_setAnimationLengthMS_J;
#pragma warning disable 0169
		static Delegate GetSetAnimationLengthMS_JHandler ()
		{
			if (cb_setAnimationLengthMS_J == null)
				cb_setAnimationLengthMS_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAnimationLengthMS_J);
			return cb_setAnimationLengthMS_J;
		}

		/// <summary>
		/// Java-side setter entry; the long passes straight into the virtual property, so a managed
		/// override sees every write that Java makes.
		/// </summary>
		static void n_SetAnimationLengthMS_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimationLengthMS = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are looked up against class_ref once and cached; the nonvirtual branch
		/// instead looks up its ID against ThresholdClass on every call.
		/// </summary>
		static IntPtr id_getAnimationLengthMS;
		static IntPtr id_setAnimationLengthMS_J;
		public virtual unsafe long AnimationLengthMS {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='getAnimationLengthMS' and count(parameter)=0]"
			[Register ("getAnimationLengthMS", "()J", "GetGetAnimationLengthMSHandler")]
			get {
				if (id_getAnimationLengthMS == IntPtr.Zero)
					id_getAnimationLengthMS = JNIEnv.GetMethodID (class_ref, "getAnimationLengthMS", "()J");
				try {

					// For an exact ZoomAnimation the cached ID serves an ordinary virtual call;
					// for any subclass the nonvirtual call avoids re-entering a managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getAnimationLengthMS);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimationLengthMS", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='setAnimationLengthMS' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setAnimationLengthMS", "(J)V", "GetSetAnimationLengthMS_JHandler")]
			set {
				if (id_setAnimationLengthMS_J == IntPtr.Zero)
					id_setAnimationLengthMS_J = JNIEnv.GetMethodID (class_ref, "setAnimationLengthMS", "(J)V");
				try {
					// The single long argument goes into a one-element JValue array on the stack,
					// valid only for the duration of this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAnimationLengthMS_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationLengthMS", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same callback pattern as AnimationLengthMS, here returning a float from getTouchX.
		/// </summary>
		static Delegate cb_getTouchX;
#pragma warning disable 0169
		static Delegate GetGetTouchXHandler ()
		{
			if (cb_getTouchX == null)
				cb_getTouchX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTouchX);
			return cb_getTouchX;
		}

		static float n_GetTouchX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TouchX;
		}
#pragma warning restore 0169

		static Delegate cb_setTouchX_F;
#pragma warning disable 0169
		static Delegate GetSetTouchX_FHandler ()
		{
			if (cb_setTouchX_F == null)
				cb_setTouchX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTouchX_F);
			return cb_setTouchX_F;
		}

		/// <summary>
		/// Writes from Java land in the virtual TouchX setter, which in turn calls setTouchX on the
		/// Java object unless a subclass overrides it.
		/// </summary>
		static void n_SetTouchX_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TouchX = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTouchX;
		static IntPtr id_setTouchX_F;
		/// <summary>
		/// Reads and writes the Java touch X value; no check is made here, so any float, including
		/// NaN or infinity, is passed to Java unchanged.
		/// </summary>
		public virtual unsafe float TouchX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='getTouchX' and count(parameter)=0]"
			[Register ("getTouchX", "()F", "GetGetTouchXHandler")]
			get {
				if (id_getTouchX == IntPtr.Zero)
					id_getTouchX = JNIEnv.GetMethodID (class_ref, "getTouchX", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getTouchX);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTouchX", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='setTouchX' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTouchX", "(F)V", "GetSetTouchX_FHandler")]
			set {
				if (id_setTouchX_F == IntPtr.Zero)
					id_setTouchX_F = JNIEnv.GetMethodID (class_ref, "setTouchX", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The float is wrapped in a JValue so the JNI call receives it as a Java float
					// matching the (F)V signature.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTouchX_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTouchX", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback plumbing for getTouchY, built the same way as the TouchX pair.
		/// </summary>
		static Delegate cb_getTouchY;
#pragma warning disable 0169
		static Delegate GetGetTouchYHandler ()
		{
			if (cb_getTouchY == null)
				cb_getTouchY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTouchY);
			return cb_getTouchY;
		}

		static float n_GetTouchY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TouchY;
		}
#pragma warning restore 0169

		static Delegate cb_setTouchY_F;
#pragma warning disable 0169
		static Delegate GetSetTouchY_FHandler ()
		{
			if (cb_setTouchY_F == null)
				cb_setTouchY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTouchY_F);
			return cb_setTouchY_F;
		}

		static void n_SetTouchY_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TouchY = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTouchY;
		static IntPtr id_setTouchY_F;
		/// <summary>
		/// Counterpart of TouchX for the Y value, with the same caching and dispatch rules.
		/// </summary>
		public virtual unsafe float TouchY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='getTouchY' and count(parameter)=0]"
			[Register ("getTouchY", "()F", "GetGetTouchYHandler")]
			get {
				if (id_getTouchY == IntPtr.Zero)
					id_getTouchY = JNIEnv.GetMethodID (class_ref, "getTouchY", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getTouchY);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTouchY", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='setTouchY' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTouchY", "(F)V", "GetSetTouchY_FHandler")]
			set {
				if (id_setTouchY_F == IntPtr.Zero)
					id_setTouchY_F = JNIEnv.GetMethodID (class_ref, "setTouchY", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTouchY_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTouchY", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback plumbing for getZoom, letting Java read a zoom value from a managed override.
		/// </summary>
		static Delegate cb_getZoom;
#pragma warning disable 0169
		static Delegate GetGetZoomHandler ()
		{
			if (cb_getZoom == null)
				cb_getZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetZoom);
			return cb_getZoom;
		}

		static float n_GetZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Zoom;
		}
#pragma warning restore 0169

		static Delegate cb_setZoom_F;
#pragma warning disable 0169
		static Delegate GetSetZoom_FHandler ()
		{
			if (cb_setZoom_F == null)
				cb_setZoom_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetZoom_F);
			return cb_setZoom_F;
		}

		static void n_SetZoom_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Zoom = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getZoom;
		static IntPtr id_setZoom_F;
		/// <summary>
		/// Forwards to Java getZoom and setZoom; the value is not validated here, so zero or
		/// negative floats reach Java as given.
		/// </summary>
		public virtual unsafe float Zoom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='getZoom' and count(parameter)=0]"
			[Register ("getZoom", "()F", "GetGetZoomHandler")]
			get {
				if (id_getZoom == IntPtr.Zero)
					id_getZoom = JNIEnv.GetMethodID (class_ref, "getZoom", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getZoom);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoom", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='setZoom' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setZoom", "(F)V", "GetSetZoom_FHandler")]
			set {
				if (id_setZoom_F == IntPtr.Zero)
					id_setZoom_F = JNIEnv.GetMethodID (class_ref, "setZoom", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setZoom_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback plumbing that returns the managed listener to Java as a JNI handle.
		/// </summary>
		static Delegate cb_getZoomAnimationListener;
#pragma warning disable 0169
		static Delegate GetGetZoomAnimationListenerHandler ()
		{
			if (cb_getZoomAnimationListener == null)
				cb_getZoomAnimationListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZoomAnimationListener);
			return cb_getZoomAnimationListener;
		}

		static IntPtr n_GetZoomAnimationListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed listener into a local JNI reference so that Java receives it as
			// the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ZoomAnimationListener);
		}
#pragma warning restore 0169

		static Delegate cb_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_;
#pragma warning disable 0169
		static Delegate GetSetZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_Handler ()
		{
			if (cb_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_ == null)
				cb_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_);
			return cb_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_;
		}

		static void n_SetZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming listener handle remains owned by the Java caller, so it is wrapped with
			// DoNotTransfer before being assigned.
			global::Com.Privaren.Android.IZoomAnimationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IZoomAnimationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ZoomAnimationListener = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getZoomAnimationListener;
		static IntPtr id_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_;
		/// <summary>
		/// Backs both events: EventHelper assigns the implementor here and clears it with null, and
		/// the setter forwards either to Java setZoomAnimationListener.
		/// </summary>
		public virtual unsafe global::Com.Privaren.Android.IZoomAnimationListener ZoomAnimationListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='getZoomAnimationListener' and count(parameter)=0]"
			[Register ("getZoomAnimationListener", "()Lcom/privaren/android/ZoomAnimationListener;", "GetGetZoomAnimationListenerHandler")]
			get {
				if (id_getZoomAnimationListener == IntPtr.Zero)
					id_getZoomAnimationListener = JNIEnv.GetMethodID (class_ref, "getZoomAnimationListener", "()Lcom/privaren/android/ZoomAnimationListener;");
				try {

					// TransferLocalRef lets the returned wrapper take over the local reference
					// produced by CallObjectMethod.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IZoomAnimationListener> (JNIEnv.CallObjectMethod  (Handle, id_getZoomAnimationListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IZoomAnimationListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomAnimationListener", "()Lcom/privaren/android/ZoomAnimationListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='setZoomAnimationListener' and count(parameter)=1 and parameter[1][@type='com.privaren.android.ZoomAnimationListener']]"
			[Register ("setZoomAnimationListener", "(Lcom/privaren/android/ZoomAnimationListener;)V", "GetSetZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_Handler")]
			set {
				if (id_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_ == IntPtr.Zero)
					id_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_ = JNIEnv.GetMethodID (class_ref, "setZoomAnimationListener", "(Lcom/privaren/android/ZoomAnimationListener;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The listener is wrapped in a JValue so its JNI handle is passed as the
					// single object argument.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomAnimationListener", "(Lcom/privaren/android/ZoomAnimationListener;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback plumbing for reset, letting Java's call reach a managed override of Reset.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='ZoomAnimation']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Reset takes no arguments, so no JValue array is needed; only the method ID is cached
			// before the call.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback plumbing for update, the IAnimation method Java uses to drive this animation.
		/// </summary>
		static Delegate cb_update_Lcom_privaren_android_GestureImageView_J;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_privaren_android_GestureImageView_JHandler ()
		{
			if (cb_update_Lcom_privaren_android_GestureImageView_J == null)
				cb_update_Lcom_privaren_android_GestureImageView_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_Update_Lcom_privaren_android_GestureImageView_J);
			return cb_update_Lcom_privaren_android_GestureImageView_J;
		}

		static bool n_Update_Lcom_privaren_android_GestureImageView_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Privaren.Android.ZoomAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view handle belongs to the Java caller and is wrapped without taking ownership
			// before the virtual Update is called.
			global::Com.Privaren.Android.GestureImageView p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Update (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_update_Lcom_privaren_android_GestureImageView_J;
		/// <summary>
		/// The view and the long go into a two-element JValue array in the order of the Java
		/// signature, and the Java boolean result is returned unchanged.
		/// </summary>
		[Register ("update", "(Lcom/privaren/android/GestureImageView;J)Z", "GetUpdate_Lcom_privaren_android_GestureImageView_JHandler")]
		public virtual unsafe bool Update (global::Com.Privaren.Android.GestureImageView p0, long p1)
		{
			if (id_update_Lcom_privaren_android_GestureImageView_J == IntPtr.Zero)
				id_update_Lcom_privaren_android_GestureImageView_J = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/privaren/android/GestureImageView;J)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_update_Lcom_privaren_android_GestureImageView_J, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lcom/privaren/android/GestureImageView;J)Z"), __args);
				return __ret;
			} finally {
			}
		}

	}
}
