/*
 * Wraps the Java class com/privaren/android/MyMoveAnimation so managed code can create it, read
 * and write its animation time and X/Y targets, reset it, step it with Update, and attach a
 * listener. Each managed member looks up its JNI method ID on first use, caches it in a static
 * field, and calls into Java. Each n_ method is the reverse path: Java calls it, it finds the
 * managed wrapper for the Java object, and it forwards to the matching virtual member so a managed
 * subclass's override runs. The Register attributes link each Java method name and signature to
 * the handler getter that builds that callback delegate. The MoveAnimation event is layered on
 * SetMoveAnimationListener through a shared listener implementor that is held weakly.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']"
	[global::Android.Runtime.Register ("com/privaren/android/MyMoveAnimation", DoNotGenerateAcw=true)]
	public class MyMoveAnimation : global::Java.Lang.Object, global::Com.Privaren.Android.IAnimation {

		/// <summary>
		/// Cache for the Java class reference, filled by FindClass the first time class_ref is
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The cache is passed by ref so FindClass can store the class handle there and later reads
		/// can reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privaren/android/MyMoveAnimation", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let every member check whether the runtime type is
		/// exactly MyMoveAnimation. If it is, calls use normal virtual JNI dispatch. If a managed
		/// subclass is in use, calls go nonvirtually to this Java class, so the Java implementation
		/// runs instead of looping back into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MyMoveAnimation); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the JNI reference.
		/// </summary>
		protected MyMoveAnimation (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up only when the exact type
		/// MyMoveAnimation is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']/constructor[@name='MyMoveAnimation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MyMoveAnimation () : 
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set before this body runs; in that case the Java object
			// exists and creating another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java counterpart class, so the object is created
				// from the runtime type, not from this class's constructor ID.
				if (GetType () != typeof (MyMoveAnimation)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// This is the lazy lookup of the constructor ID, reached only on direct
				// construction of MyMoveAnimation.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation takes two steps. StartCreateInstance allocates the object and returns a
				// local reference, which SetHandle takes over (TransferLocalRef).
				// FinishCreateInstance then runs the "()V" constructor on that handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches n_GetAnimationTimeMS; the AnimationTimeMS
		/// getter's Register attribute names the handler that creates it.
		/// </summary>
		static Delegate cb_getAnimationTimeMS;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request, then returns the same instance on every later
		/// call.
		/// </summary>
		static Delegate GetGetAnimationTimeMSHandler ()
		{
			if (cb_getAnimationTimeMS == null)
				cb_getAnimationTimeMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAnimationTimeMS);
			return cb_getAnimationTimeMS;
		}

		/// <summary>
		/// Entry point for Java's getAnimationTimeMS. The wrapper is looked up with DoNotTransfer,
		/// so the borrowed JNI reference is not taken over. The value is then read through the
		/// virtual property, which lets a managed override supply it.
		/// </summary>
		static long n_GetAnimationTimeMS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.MyMoveAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MyMoveAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationTimeMS;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setAnimationTimeMS callback; its signature adds the long argument after
		/// the env and object pointers.
		/// </summary>
		static Delegate cb_setAnimationTimeMS_J;
		#pragma warning disable 0169
		static Delegate GetSetAnimationTimeMS_JHandler ()
		{
			if (cb_setAnimationTimeMS_J == null)
				cb_setAnimationTimeMS_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAnimationTimeMS_J);
			return cb_setAnimationTimeMS_J;
		}

		/// <summary>
		/// Passes the long from Java to the managed setter unchanged.
		/// </summary>
		static void n_SetAnimationTimeMS_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Privaren.Android.MyMoveAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MyMoveAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimationTimeMS = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Separate cached method IDs for the getter and the setter, each filled on first use.
		/// </summary>
		static IntPtr id_getAnimationTimeMS;
		static IntPtr id_setAnimationTimeMS_J;
		/// <summary>
		/// The value is a Java long ("()J" and "(J)V"). This wrapper does no unit conversion and no
		/// range check, so any long goes straight through to Java.
		/// </summary>
		public virtual unsafe long AnimationTimeMS {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']/method[@name='getAnimationTimeMS' and count(parameter)=0]"
			[Register ("getAnimationTimeMS", "()J", "GetGetAnimationTimeMSHandler")]
			get {
				if (id_getAnimationTimeMS == IntPtr.Zero)
					id_getAnimationTimeMS = JNIEnv.GetMethodID (class_ref, "getAnimationTimeMS", "()J");
				try {

					// Example: on a plain MyMoveAnimation this is a virtual call with the cached
					// ID. On a subclass, the ID is looked up again against ThresholdClass on each
					// call and invoked nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getAnimationTimeMS);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimationTimeMS", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']/method[@name='setAnimationTimeMS' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setAnimationTimeMS", "(J)V", "GetSetAnimationTimeMS_JHandler")]
			set {
				if (id_setAnimationTimeMS_J == IntPtr.Zero)
					id_setAnimationTimeMS_J = JNIEnv.GetMethodID (class_ref, "setAnimationTimeMS", "(J)V");
				try {
					// A one-slot JNI argument array on the stack, valid only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAnimationTimeMS_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationTimeMS", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getTargetX callback, which returns a float.
		/// </summary>
		static Delegate cb_getTargetX;
		#pragma warning disable 0169
		static Delegate GetGetTargetXHandler ()
		{
			if (cb_getTargetX == null)
				cb_getTargetX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTargetX);
			return cb_getTargetX;
		}

		/// <summary>
		/// Entry point for Java's getTargetX; it forwards to the virtual TargetX getter.
		/// </summary>
		static float n_GetTargetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.MyMoveAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MyMoveAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TargetX;
		}
		#pragma warning restore 0169

		static Delegate cb_setTargetX_F;
		#pragma warning disable 0169
		static Delegate GetSetTargetX_FHandler ()
		{
			if (cb_setTargetX_F == null)
				cb_setTargetX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTargetX_F);
			return cb_setTargetX_F;
		}

		/// <summary>
		/// Passes the float from Java to the managed TargetX setter.
		/// </summary>
		static void n_SetTargetX_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.MyMoveAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MyMoveAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TargetX = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getTargetX;
		static IntPtr id_setTargetX_F;
		/// <summary>
		/// The X target as a Java float ("()F" and "(F)V"). Values pass through with no clamping or
		/// conversion.
		/// </summary>
		public virtual unsafe float TargetX {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']/method[@name='getTargetX' and count(parameter)=0]"
			[Register ("getTargetX", "()F", "GetGetTargetXHandler")]
			get {
				if (id_getTargetX == IntPtr.Zero)
					id_getTargetX = JNIEnv.GetMethodID (class_ref, "getTargetX", "()F");
				try {

					// The dispatch choice here is the same as in AnimationTimeMS.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getTargetX);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetX", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']/method[@name='setTargetX' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTargetX", "(F)V", "GetSetTargetX_FHandler")]
			set {
				if (id_setTargetX_F == IntPtr.Zero)
					id_setTargetX_F = JNIEnv.GetMethodID (class_ref, "setTargetX", "(F)V");
				try {
					// Holds the single float argument for setTargetX.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTargetX_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetX", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The TargetY members repeat the TargetX pattern for the Y coordinate.
		/// </summary>
		static Delegate cb_getTargetY;
		#pragma warning disable 0169
		static Delegate GetGetTargetYHandler ()
		{
			if (cb_getTargetY == null)
				cb_getTargetY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTargetY);
			return cb_getTargetY;
		}

		static float n_GetTargetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.MyMoveAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MyMoveAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TargetY;
		}
		#pragma warning restore 0169

		static Delegate cb_setTargetY_F;
		#pragma warning disable 0169
		static Delegate GetSetTargetY_FHandler ()
		{
			if (cb_setTargetY_F == null)
				cb_setTargetY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTargetY_F);
			return cb_setTargetY_F;
		}

		/// <summary>
		/// Passes the float from Java to the managed TargetY setter.
		/// </summary>
		static void n_SetTargetY_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.MyMoveAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MyMoveAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TargetY = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getTargetY;
		static IntPtr id_setTargetY_F;
		/// <summary>
		/// The Y target as a Java float, with the same lookup and dispatch rules as TargetX.
		/// </summary>
		public virtual unsafe float TargetY {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']/method[@name='getTargetY' and count(parameter)=0]"
			[Register ("getTargetY", "()F", "GetGetTargetYHandler")]
			get {
				if (id_getTargetY == IntPtr.Zero)
					id_getTargetY = JNIEnv.GetMethodID (class_ref, "getTargetY", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getTargetY);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetY", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']/method[@name='setTargetY' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTargetY", "(F)V", "GetSetTargetY_FHandler")]
			set {
				if (id_setTargetY_F == IntPtr.Zero)
					id_setTargetY_F = JNIEnv.GetMethodID (class_ref, "setTargetY", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTargetY_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetY", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the reset callback. It takes only the env and object pointers and returns
		/// nothing.
		/// </summary>
		static Delegate cb_reset;
		#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Entry point for Java's reset; it forwards to the virtual Reset so a subclass override
		/// can run.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.MyMoveAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MyMoveAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
		#pragma warning restore 0169

		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Reset has no arguments, so no JValue array is needed.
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
		/// Delegate for the setMoveAnimationListener callback; it takes one extra pointer, the
		/// listener's Java handle.
		/// </summary>
		static Delegate cb_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_;
		#pragma warning disable 0169
		static Delegate GetSetMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_Handler ()
		{
			if (cb_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_ == null)
				cb_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_);
			return cb_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_;
		}

		/// <summary>
		/// Both the animation and the listener argument are turned into managed objects without
		/// taking ownership, then passed to the virtual setter.
		/// </summary>
		static void n_SetMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privaren.Android.MyMoveAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MyMoveAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Privaren.Android.IMoveAnimationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IMoveAnimationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMoveAnimationListener (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']/method[@name='setMoveAnimationListener' and count(parameter)=1 and parameter[1][@type='com.privaren.android.MoveAnimationListener']]"
		[Register ("setMoveAnimationListener", "(Lcom/privaren/android/MoveAnimationListener;)V", "GetSetMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_Handler")]
		public virtual unsafe void SetMoveAnimationListener (global::Com.Privaren.Android.IMoveAnimationListener p0)
		{
			// The method ID is looked up by its full JNI signature, which includes the listener's
			// Java interface type.
			if (id_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_ == IntPtr.Zero)
				id_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_ = JNIEnv.GetMethodID (class_ref, "setMoveAnimationListener", "(Lcom/privaren/android/MoveAnimationListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the listener's Java handle. The MoveAnimation remove path
				// passes null here to clear the listener on the Java side.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMoveAnimationListener", "(Lcom/privaren/android/MoveAnimationListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the update callback: it takes the view pointer and a long and returns a
		/// bool.
		/// </summary>
		static Delegate cb_update_Lcom_privaren_android_GestureImageView_J;
		#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_privaren_android_GestureImageView_JHandler ()
		{
			if (cb_update_Lcom_privaren_android_GestureImageView_J == null)
				cb_update_Lcom_privaren_android_GestureImageView_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_Update_Lcom_privaren_android_GestureImageView_J);
			return cb_update_Lcom_privaren_android_GestureImageView_J;
		}

		/// <summary>
		/// Entry point for Java's update; it wraps the view argument without owning it and returns
		/// the override's bool to Java.
		/// </summary>
		static bool n_Update_Lcom_privaren_android_GestureImageView_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Privaren.Android.MyMoveAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MyMoveAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Privaren.Android.GestureImageView p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Update (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_update_Lcom_privaren_android_GestureImageView_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MyMoveAnimation']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.privaren.android.GestureImageView'] and parameter[2][@type='long']]"
		[Register ("update", "(Lcom/privaren/android/GestureImageView;J)Z", "GetUpdate_Lcom_privaren_android_GestureImageView_JHandler")]
		public virtual unsafe bool Update (global::Com.Privaren.Android.GestureImageView p0, long p1)
		{
			// The cached ID matches the "(Lcom/privaren/android/GestureImageView;J)Z" signature.
			if (id_update_Lcom_privaren_android_GestureImageView_J == IntPtr.Zero)
				id_update_Lcom_privaren_android_GestureImageView_J = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/privaren/android/GestureImageView;J)Z");
			try {
				// Two slots, filled in signature order: the view first, then the long.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_update_Lcom_privaren_android_GestureImageView_J, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lcom/privaren/android/GestureImageView;J)Z"), __args);
				// The Java boolean is returned as is; its meaning is set by the Java
				// implementation.
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the one listener implementor shared by add and remove. All
		/// MoveAnimation handlers go through this single object, which is the one registered with
		/// Java.
		/// </summary>
		WeakReference weak_implementor_SetMoveAnimationListener;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.privaren.android']/interface[@name='MoveAnimationListener']/method[@name='MoveAnimation' and count(parameter)=2 and parameter[1][@type='com.privaren.android.GestureImageView'] and parameter[2][@type='float']]"
		public event global::System.EventHandler<global::Com.Privaren.Android.MoveAnimationEventArgs> MoveAnimation {
			// If no live implementor exists, EventHelper creates one with
			// __CreateIMoveAnimationListenerImplementor and registers it through
			// SetMoveAnimationListener. Otherwise it reuses the existing one. In both cases the
			// new handler is appended to the implementor's Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Privaren.Android.IMoveAnimationListener, global::Com.Privaren.Android.IMoveAnimationListenerImplementor>(
						ref weak_implementor_SetMoveAnimationListener,
						__CreateIMoveAnimationListenerImplementor,
						SetMoveAnimationListener,
						__h => __h.Handler += value);
			}
			// The handler is removed from the implementor's Handler. When __IsEmpty reports that
			// no handlers are left, the listener is cleared by calling
			// SetMoveAnimationListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Privaren.Android.IMoveAnimationListener, global::Com.Privaren.Android.IMoveAnimationListenerImplementor>(
						ref weak_implementor_SetMoveAnimationListener,
						global::Com.Privaren.Android.IMoveAnimationListenerImplementor.__IsEmpty,
						__v => SetMoveAnimationListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls; the new implementor is given this animation instance.
		/// </summary>
		global::Com.Privaren.Android.IMoveAnimationListenerImplementor __CreateIMoveAnimationListenerImplementor ()
		{
			return new global::Com.Privaren.Android.IMoveAnimationListenerImplementor (this);
		}
	}
}
