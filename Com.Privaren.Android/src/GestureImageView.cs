/*
 * Exposes a Java ImageView subclass to managed code by forwarding every constructor, property and
 * method through JNI to the Java object behind Handle. Each member looks up its Java method ID
 * once, caches it in a static field, and then calls either virtually or, when the instance is a
 * managed subclass, nonvirtually against this class, so that overrides do not loop back. The n_
 * callbacks and their cached delegates carry calls the other way: Java calls them for members a
 * managed subclass overrides, and they find the managed instance and call the virtual member. The
 * Position, ScaleEvent and Touch events share one listener implementor, which is created on first
 * subscription and installed through GestureImageViewListener.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Com.Privaren.Android;

namespace Com.Privaren.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']"
    [global::Android.Runtime.Register("com/privaren/android/GestureImageView", DoNotGenerateAcw=true)]
    public class GestureImageView : global::Android.Widget.ImageView
    {
        /// <summary>
        /// A namespace URI held as a compile-time constant and tied by its attribute to the Java
        /// field GLOBAL_NS. Because it is a const, callers compile the literal into their own code,
        /// so changing it means rebuilding them as well.
        /// </summary>
        [Register ("GLOBAL_NS")]
        public const string GlobalNs = "http://schemas.android.com/apk/res/android";

        /// <summary>
        /// A second namespace URI constant, paired with the Java field LOCAL_NS. Like GlobalNs, its
        /// value is copied into callers as a literal at build time.
        /// </summary>
        [Register ("LOCAL_NS")]
        public const string LocalNs = "http://schemas.gestures.example/android";

        /// <summary>
        /// Cached JNI reference to this Java class, which FindClass fills on the first read of
        /// class_ref. The new modifier hides the inherited field of the same name, so this type
        /// resolves its own class rather than ImageView's.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup below resolves against this class, so it must name the Java
        /// GestureImageView and not a base or subclass.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // FindClass receives the field by ref, so the lookup happens only once and later
                // reads return the stored handle.
                return JNIEnv.FindClass ("com/privaren/android/GestureImageView", ref java_class_handle);
            }
        }

        /// <summary>
        /// Marks the Java class at which this wrapper's own implementations live. The nonvirtual
        /// branches resolve their method IDs against it, so that they reach this class's code and
        /// not a subclass override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every member. An equal result means a plain instance, where a
        /// virtual JNI call is correct. A different result means a managed subclass, whose Java
        /// peer may override the method being called.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (GestureImageView); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists instead of creating one.
        /// The transfer value decides whether this wrapper takes over the incoming reference and
        /// releases it later, or leaves it to the caller.
        /// </summary>
        protected GestureImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the one-argument Java constructor. It is resolved the first time a plain
        /// GestureImageView is built this way and is reused for every later instance.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/constructor[@name='GestureImageView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe GestureImageView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor ran with IntPtr.Zero, so Handle is normally still empty here.
            // It is already set when the Java object came first and this constructor runs only to
            // attach the managed wrapper; creating a second Java object in that case would orphan
            // one of them.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // stackalloc keeps the argument block on the stack for the JNI calls that follow.
                // JValue stores p0 as its Java reference, and the block is valid only until this
                // constructor returns.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // A managed subclass has its own Java peer class, so the object is created from
                // GetType() and the JNI signature rather than from class_ref. Otherwise the Java
                // object would be a plain GestureImageView, and subclass overrides would never be
                // reached from Java.
                if (GetType () != typeof (GestureImageView)) {
                    // StartCreateInstance yields a local reference. TransferLocalRef lets
                    // SetHandle take ownership of it, so Handle is bound before any Java
                    // constructor code runs.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor on the already bound object. Because creation is
                    // split into two steps, a callback that the Java constructor makes into
                    // managed code can already find this instance through Handle.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
                    return;
                }

                // Plain-type path: the constructor ID is resolved once against class_ref, and the
                // same two-step create-then-construct sequence follows.
                if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID of the (Context, AttributeSet) constructor. This is the signature Android's
        /// layout inflation looks for when it builds a view from XML.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/constructor[@name='GestureImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe GestureImageView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the one-argument overload: an existing Handle means the Java
            // object already exists and must not be created again.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two slots, filled in the order of the JNI descriptor, with the Context first and
                // the attribute set second. The order must match the signature string, or the Java
                // constructor receives its arguments swapped.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // Subclass path, identical in shape to the one-argument overload except for the
                // longer descriptor and the extra argument.
                if (GetType () != typeof (GestureImageView)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
                    return;
                }

                // Each overload caches its own ID, because a method ID identifies one exact
                // signature. Reusing another overload's ID would call the wrong constructor.
                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID of the three-argument constructor. Its trailing int is passed through
        /// unchanged as a Java int.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/constructor[@name='GestureImageView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe GestureImageView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Three slots in descriptor order: Context, then the attribute set, then the int.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // The int goes into the JValue by value; unlike the two reference arguments, it
                // needs no Java handle.
                __args [2] = new JValue (p2);
                // As in the other overloads, a subclass is created from its own Java peer class,
                // so that the peer's overrides stay reachable.
                if (GetType () != typeof (GestureImageView)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
                    return;
                }

                // Lazily resolved like the other constructor IDs. Two threads racing here would
                // both store the same value, so the race is harmless.
                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
            } finally {
            }
        }

        /// <summary>
        /// Delegate through which Java reaches a managed override of CenterX. It is built on first
        /// request and kept in a static field, so every later registration reuses the same
        /// instance.
        /// </summary>
        static Delegate cb_getCenterX;
        /// <summary>
        /// Named as the connector in CenterX's Register attribute; the runtime asks for it when it
        /// registers native methods for a subclass's Java peer. CreateDelegate wraps n_GetCenterX,
        /// so that exceptions from managed code pass through the runtime's handling instead of
        /// escaping raw into Java.
        /// </summary>
        static Delegate GetGetCenterXHandler ()
        {
            if (cb_getCenterX == null)
                cb_getCenterX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCenterX);
            return cb_getCenterX;
        }

        static float n_GetCenterX (IntPtr jnienv, IntPtr native__this)
        {
            // jnienv and native__this come from the Java call. GetObject finds or creates the
            // managed wrapper, using DoNotTransfer because the reference belongs to the JNI frame
            // and is released when the call returns.
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property, so a subclass that overrides CenterX supplies the value
            // that Java receives.
            return __this.CenterX;
        }
        static IntPtr id_getCenterX;
        /// <summary>
        /// Float read from the Java getCenterX on every access; no managed copy is kept, so two
        /// reads can differ if the Java state changes in between.
        /// </summary>
        public virtual unsafe float CenterX {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getCenterX' and count(parameter)=0]"
            [Register ("getCenterX", "()F", "GetGetCenterXHandler")]
            get {
                // A method ID stays valid while its class is loaded, so one lookup on first use is
                // enough. A concurrent first call only repeats the lookup and stores the same
                // value.
                if (id_getCenterX == IntPtr.Zero)
                    id_getCenterX = JNIEnv.GetMethodID (class_ref, "getCenterX", "()F");
                try {
                    // The virtual branch reaches the Java implementation directly. For a managed
                    // subclass the call must instead be nonvirtual against ThresholdClass: a
                    // virtual call would land on the peer's Java override, which calls
                    // n_GetCenterX, which calls the managed override again. That would loop
                    // forever whenever the override calls base.CenterX.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallFloatMethod  (Handle, id_getCenterX);
                    else
                        return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenterX", "()F"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Same arrangement as CenterX, serving the Java getCenterY.
        /// </summary>
        static Delegate cb_getCenterY;
        static Delegate GetGetCenterYHandler ()
        {
            if (cb_getCenterY == null)
                cb_getCenterY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCenterY);
            return cb_getCenterY;
        }

        static float n_GetCenterY (IntPtr jnienv, IntPtr native__this)
        {
            // Borrowed reference again; the managed wrapper is only looked up here and is not
            // given ownership.
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CenterY;
        }
        static IntPtr id_getCenterY;
        public virtual unsafe float CenterY {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getCenterY' and count(parameter)=0]"
            [Register ("getCenterY", "()F", "GetGetCenterYHandler")]
            get {
                // Only the virtual branch uses this cached ID. The nonvirtual branch below looks
                // its ID up again on every call, against ThresholdClass rather than class_ref.
                if (id_getCenterY == IntPtr.Zero)
                    id_getCenterY = JNIEnv.GetMethodID (class_ref, "getCenterY", "()F");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallFloatMethod  (Handle, id_getCenterY);
                    else
                        return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenterY", "()F"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for the getDeviceOrientation callback, filled on first request like the
        /// others.
        /// </summary>
        static Delegate cb_getDeviceOrientation;
        static Delegate GetGetDeviceOrientationHandler ()
        {
            if (cb_getDeviceOrientation == null)
                cb_getDeviceOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeviceOrientation);
            return cb_getDeviceOrientation;
        }

        /// <summary>
        /// Returns the int unchanged in both directions; no range check or mapping is applied in
        /// this layer.
        /// </summary>
        static int n_GetDeviceOrientation (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DeviceOrientation;
        }

        static IntPtr id_getDeviceOrientation;
        /// <summary>
        /// Mapped to the Java getDeviceOrientation. The int carries whatever encoding that Java
        /// method uses, and this wrapper does not translate it.
        /// </summary>
        public virtual unsafe int DeviceOrientation {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getDeviceOrientation' and count(parameter)=0]"
            [Register ("getDeviceOrientation", "()I", "GetGetDeviceOrientationHandler")]
            get {
                if (id_getDeviceOrientation == IntPtr.Zero)
                    id_getDeviceOrientation = JNIEnv.GetMethodID (class_ref, "getDeviceOrientation", "()I");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getDeviceOrientation);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceOrientation", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback cache for the listener getter, used when a managed subclass overrides
        /// GestureImageViewListener.
        /// </summary>
        static Delegate cb_getGestureImageViewListener;
        static Delegate GetGetGestureImageViewListenerHandler ()
        {
            if (cb_getGestureImageViewListener == null)
                cb_getGestureImageViewListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGestureImageViewListener);
            return cb_getGestureImageViewListener;
        }

        static IntPtr n_GetGestureImageViewListener (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the listener's Java peer, which
            // Java then owns after the callback returns.
            return JNIEnv.ToLocalJniHandle (__this.GestureImageViewListener);
        }

        static Delegate cb_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_;
#pragma warning disable 0169
        static Delegate GetSetGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_Handler ()
        {
            if (cb_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_ == null)
                cb_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_);
            return cb_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_;
        }

        /// <summary>
        /// Setter counterpart of the callback above, invoked from Java with the new listener as
        /// native_p0.
        /// </summary>
        static void n_SetGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming listener reference is borrowed, so it is wrapped with DoNotTransfer and
            // typed as the IGestureImageViewListener interface.
            global::Com.Privaren.Android.IGestureImageViewListener p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IGestureImageViewListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual setter, so a subclass override sees the value that Java
            // passed.
            __this.GestureImageViewListener = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter and setter have separate cached IDs because they are distinct Java methods with
        /// different descriptors.
        /// </summary>
        static IntPtr id_getGestureImageViewListener;
        static IntPtr id_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_;
        /// <summary>
        /// The single listener slot on the Java object. The events below install their shared
        /// implementor through this setter and clear it with null, so assigning a listener directly
        /// replaces whatever those events installed.
        /// </summary>
        public virtual unsafe global::Com.Privaren.Android.IGestureImageViewListener GestureImageViewListener {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getGestureImageViewListener' and count(parameter)=0]"
            [Register ("getGestureImageViewListener", "()Lcom/privaren/android/GestureImageViewListener;", "GetGetGestureImageViewListenerHandler")]
            get {
                if (id_getGestureImageViewListener == IntPtr.Zero)
                    id_getGestureImageViewListener = JNIEnv.GetMethodID (class_ref, "getGestureImageViewListener", "()Lcom/privaren/android/GestureImageViewListener;");
                try {

                    // CallObjectMethod returns a local reference. TransferLocalRef hands it to the
                    // wrapper, which keeps what it needs and releases the local one.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IGestureImageViewListener> (JNIEnv.CallObjectMethod  (Handle, id_getGestureImageViewListener), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IGestureImageViewListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGestureImageViewListener", "()Lcom/privaren/android/GestureImageViewListener;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setGestureImageViewListener", "(Lcom/privaren/android/GestureImageViewListener;)V", "GetSetGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_Handler")]
            set {
                if (id_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_ == IntPtr.Zero)
                    id_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_ = JNIEnv.GetMethodID (class_ref, "setGestureImageViewListener", "(Lcom/privaren/android/GestureImageViewListener;)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // JValue carries the listener's Java handle; a managed object that implements
                    // the interface is passed to Java as its peer.
                    __args [0] = new JValue (value);
                    // Same virtual-or-nonvirtual choice as the getters, so a subclass override of
                    // the setter calling base reaches the Java setGestureImageViewListener.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGestureImageViewListener", "(Lcom/privaren/android/GestureImageViewListener;)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getImageHeight, built once on first request.
        /// </summary>
        static Delegate cb_getImageHeight;
        static Delegate GetGetImageHeightHandler ()
        {
            if (cb_getImageHeight == null)
                cb_getImageHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageHeight);
            return cb_getImageHeight;
        }

        static int n_GetImageHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routes through the virtual ImageHeight property, so an override supplies the int
            // that Java sees.
            return __this.ImageHeight;
        }

        static IntPtr id_getImageHeight;
        /// <summary>
        /// Int read from Java getImageHeight on each access. It is a separate Java method from
        /// getScaledHeight behind ScaledHeight.
        /// </summary>
        public virtual unsafe int ImageHeight {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getImageHeight' and count(parameter)=0]"
            [Register ("getImageHeight", "()I", "GetGetImageHeightHandler")]
            get {
                if (id_getImageHeight == IntPtr.Zero)
                    id_getImageHeight = JNIEnv.GetMethodID (class_ref, "getImageHeight", "()I");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getImageHeight);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageHeight", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getImageWidth, mirroring the ImageHeight one.
        /// </summary>
        static Delegate cb_getImageWidth;
        static Delegate GetGetImageWidthHandler ()
        {
            if (cb_getImageWidth == null)
                cb_getImageWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageWidth);
            return cb_getImageWidth;
        }

        static int n_GetImageWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ImageWidth;
        }

        static IntPtr id_getImageWidth;
        /// <summary>
        /// Int read from Java getImageWidth. It is distinct from ScaledWidth, which reads a
        /// different Java getter.
        /// </summary>
        public virtual unsafe int ImageWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getImageWidth' and count(parameter)=0]"
            [Register ("getImageWidth", "()I", "GetGetImageWidthHandler")]
            get {
                if (id_getImageWidth == IntPtr.Zero)
                    id_getImageWidth = JNIEnv.GetMethodID (class_ref, "getImageWidth", "()I");
                try {
                    // A plain instance makes a virtual call; a subclass makes a nonvirtual one,
                    // avoiding recursion through its own override.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getImageWidth);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageWidth", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getImageX, created on first request and then reused.
        /// </summary>
        static Delegate cb_getImageX;
        static Delegate GetGetImageXHandler ()
        {
            if (cb_getImageX == null)
                cb_getImageX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetImageX);
            return cb_getImageX;
        }

        /// <summary>
        /// The delegate type returns float to match the ()F descriptor; the two must agree, or the
        /// value Java reads back is wrong.
        /// </summary>
        static float n_GetImageX (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ImageX;
        }

        static IntPtr id_getImageX;
        /// <summary>
        /// Read-only float from Java getImageX. No setter exists on this property; SetPosition and
        /// MoveBy are the members here that pass coordinates to Java.
        /// </summary>
        public virtual unsafe float ImageX {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getImageX' and count(parameter)=0]"
            [Register ("getImageX", "()F", "GetGetImageXHandler")]
            get {
                if (id_getImageX == IntPtr.Zero)
                    id_getImageX = JNIEnv.GetMethodID (class_ref, "getImageX", "()F");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallFloatMethod  (Handle, id_getImageX);
                    else
                        return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageX", "()F"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getImageY, the vertical counterpart of ImageX.
        /// </summary>
        static Delegate cb_getImageY;
        static Delegate GetGetImageYHandler ()
        {
            if (cb_getImageY == null)
                cb_getImageY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetImageY);
            return cb_getImageY;
        }

        static float n_GetImageY (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ImageY;
        }

        static IntPtr id_getImageY;
        /// <summary>
        /// Float read from Java getImageY each time, with no managed caching.
        /// </summary>
        public virtual unsafe float ImageY {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getImageY' and count(parameter)=0]"
            [Register ("getImageY", "()F", "GetGetImageYHandler")]
            get {
                if (id_getImageY == IntPtr.Zero)
                    id_getImageY = JNIEnv.GetMethodID (class_ref, "getImageY", "()F");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallFloatMethod  (Handle, id_getImageY);
                    else
                        return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageY", "()F"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for isLandscape.
        /// </summary>
        static Delegate cb_isLandscape;
        static Delegate GetIsLandscapeHandler ()
        {
            if (cb_isLandscape == null)
                cb_isLandscape = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLandscape);
            return cb_isLandscape;
        }

        /// <summary>
        /// A Java boolean is marshalled as a managed bool, both here and in the call below.
        /// </summary>
        static bool n_IsLandscape (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLandscape;
        }

        static IntPtr id_isLandscape;
        /// <summary>
        /// Reads Java isLandscape. IsPortrait calls a separate Java method, so nothing in this
        /// wrapper makes the two values opposites.
        /// </summary>
        public virtual unsafe bool IsLandscape {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isLandscape' and count(parameter)=0]"
            [Register ("isLandscape", "()Z", "GetIsLandscapeHandler")]
            get {
                if (id_isLandscape == IntPtr.Zero)
                    id_isLandscape = JNIEnv.GetMethodID (class_ref, "isLandscape", "()Z");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isLandscape);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLandscape", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for isOrientationAligned.
        /// </summary>
        static Delegate cb_isOrientationAligned;
        static Delegate GetIsOrientationAlignedHandler ()
        {
            if (cb_isOrientationAligned == null)
                cb_isOrientationAligned = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOrientationAligned);
            return cb_isOrientationAligned;
        }

        static bool n_IsOrientationAligned (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsOrientationAligned;
        }

        static IntPtr id_isOrientationAligned;
        /// <summary>
        /// Bool from Java isOrientationAligned, fetched on each read rather than stored in managed
        /// state.
        /// </summary>
        public virtual unsafe bool IsOrientationAligned {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isOrientationAligned' and count(parameter)=0]"
            [Register ("isOrientationAligned", "()Z", "GetIsOrientationAlignedHandler")]
            get {
                if (id_isOrientationAligned == IntPtr.Zero)
                    id_isOrientationAligned = JNIEnv.GetMethodID (class_ref, "isOrientationAligned", "()Z");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isOrientationAligned);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOrientationAligned", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for isPortrait.
        /// </summary>
        static Delegate cb_isPortrait;
        static Delegate GetIsPortraitHandler ()
        {
            if (cb_isPortrait == null)
                cb_isPortrait = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPortrait);
            return cb_isPortrait;
        }

        static bool n_IsPortrait (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPortrait;
        }

        static IntPtr id_isPortrait;
        /// <summary>
        /// Bool from Java isPortrait; see IsLandscape for how the two relate in this layer.
        /// </summary>
        public virtual unsafe bool IsPortrait {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isPortrait' and count(parameter)=0]"
            [Register ("isPortrait", "()Z", "GetIsPortraitHandler")]
            get {
                if (id_isPortrait == IntPtr.Zero)
                    id_isPortrait = JNIEnv.GetMethodID (class_ref, "isPortrait", "()Z");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isPortrait);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPortrait", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for isRecycled.
        /// </summary>
        static Delegate cb_isRecycled;
        static Delegate GetIsRecycledHandler ()
        {
            if (cb_isRecycled == null)
                cb_isRecycled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecycled);
            return cb_isRecycled;
        }

        static bool n_IsRecycled (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRecycled;
        }

        static IntPtr id_isRecycled;
        /// <summary>
        /// Protected, and backed by Java isRecycled. This is a different method from isRecycle
        /// behind the public Recycle property, and from recycle behind InvokeRecycle.
        /// </summary>
        protected virtual unsafe bool IsRecycled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isRecycled' and count(parameter)=0]"
            [Register ("isRecycled", "()Z", "GetIsRecycledHandler")]
            get {
                if (id_isRecycled == IntPtr.Zero)
                    id_isRecycled = JNIEnv.GetMethodID (class_ref, "isRecycled", "()Z");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isRecycled);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecycled", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// The field and connector are named after the Java isRecycle getter, while the managed
        /// property they serve is Recycle.
        /// </summary>
        static Delegate cb_isRecycle;
        static Delegate GetIsRecycleHandler ()
        {
            if (cb_isRecycle == null)
                cb_isRecycle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecycle);
            return cb_isRecycle;
        }

        static bool n_IsRecycle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual Recycle property, so a subclass override answers Java's isRecycle.
            return __this.Recycle;
        }

        /// <summary>
        /// Delegate cache for setRecycle, used when a subclass overrides the Recycle setter.
        /// </summary>
        static Delegate cb_setRecycle_Z;
        static Delegate GetSetRecycle_ZHandler ()
        {
            if (cb_setRecycle_Z == null)
                cb_setRecycle_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRecycle_Z);
            return cb_setRecycle_Z;
        }

        static void n_SetRecycle_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual setter, so an override runs when Java calls setRecycle.
            __this.Recycle = p0;
        }

        static IntPtr id_isRecycle;
        static IntPtr id_setRecycle_Z;
        /// <summary>
        /// Read/write bool mapped to Java isRecycle and setRecycle. Each read and each write makes
        /// one JNI call, and no managed copy is held.
        /// </summary>
        public virtual unsafe bool Recycle {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isRecycle' and count(parameter)=0]"
            [Register ("isRecycle", "()Z", "GetIsRecycleHandler")]
            get {
                if (id_isRecycle == IntPtr.Zero)
                    id_isRecycle = JNIEnv.GetMethodID (class_ref, "isRecycle", "()Z");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isRecycle);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecycle", "()Z"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setRecycle' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setRecycle", "(Z)V", "GetSetRecycle_ZHandler")]
            set {
                // The setter caches its own ID, separate from the getter's, because setRecycle has
                // the (Z)V descriptor.
                if (id_setRecycle_Z == IntPtr.Zero)
                    id_setRecycle_Z = JNIEnv.GetMethodID (class_ref, "setRecycle", "(Z)V");
                try {
                    // One slot holding the bool as a Java boolean.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setRecycle_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecycle", "(Z)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getScale.
        /// </summary>
        static Delegate cb_getScale;
        static Delegate GetGetScaleHandler ()
        {
            if (cb_getScale == null)
                cb_getScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScale);
            return cb_getScale;
        }

        static float n_GetScale (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Scale;
        }

        /// <summary>
        /// Delegate cache for setScale, paired with the getter cache above it.
        /// </summary>
        static Delegate cb_setScale_F;
        static Delegate GetSetScale_FHandler ()
        {
            if (cb_setScale_F == null)
                cb_setScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetScale_F);
            return cb_setScale_F;
        }

        static void n_SetScale_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual Scale setter, so a subclass sees the float that Java
            // passed.
            __this.Scale = p0;
        }

        static IntPtr id_getScale;
        static IntPtr id_setScale_F;
        /// <summary>
        /// Float scale read from and written to the Java object. This wrapper applies no clamp of
        /// its own: the value, including NaN or a negative, is passed on as given.
        /// </summary>
        public virtual unsafe float Scale {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getScale' and count(parameter)=0]"
            [Register ("getScale", "()F", "GetGetScaleHandler")]
            get {
                if (id_getScale == IntPtr.Zero)
                    id_getScale = JNIEnv.GetMethodID (class_ref, "getScale", "()F");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallFloatMethod  (Handle, id_getScale);
                    else
                        return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScale", "()F"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setScale' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setScale", "(F)V", "GetSetScale_FHandler")]
            set {
                // Resolved with the (F)V descriptor, which matches the single float argument built
                // below.
                if (id_setScale_F == IntPtr.Zero)
                    id_setScale_F = JNIEnv.GetMethodID (class_ref, "setScale", "(F)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    // The subclass path runs the Java base setScale directly, so an override that
                    // calls base does not re-enter itself.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setScale_F, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScale", "(F)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getScaledHeight.
        /// </summary>
        static Delegate cb_getScaledHeight;
        static Delegate GetGetScaledHeightHandler ()
        {
            if (cb_getScaledHeight == null)
                cb_getScaledHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledHeight);
            return cb_getScaledHeight;
        }

        static int n_GetScaledHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ScaledHeight;
        }

        static IntPtr id_getScaledHeight;
        /// <summary>
        /// Int from Java getScaledHeight. It is read separately from ImageHeight and Scale, and
        /// this layer does not compute it from them.
        /// </summary>
        public virtual unsafe int ScaledHeight {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getScaledHeight' and count(parameter)=0]"
            [Register ("getScaledHeight", "()I", "GetGetScaledHeightHandler")]
            get {
                if (id_getScaledHeight == IntPtr.Zero)
                    id_getScaledHeight = JNIEnv.GetMethodID (class_ref, "getScaledHeight", "()I");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getScaledHeight);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaledHeight", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getScaledWidth.
        /// </summary>
        static Delegate cb_getScaledWidth;
        static Delegate GetGetScaledWidthHandler ()
        {
            if (cb_getScaledWidth == null)
                cb_getScaledWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledWidth);
            return cb_getScaledWidth;
        }

        static int n_GetScaledWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ScaledWidth;
        }

        static IntPtr id_getScaledWidth;
        /// <summary>
        /// Int from Java getScaledWidth, fetched fresh on every read.
        /// </summary>
        public virtual unsafe int ScaledWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getScaledWidth' and count(parameter)=0]"
            [Register ("getScaledWidth", "()I", "GetGetScaledWidthHandler")]
            get {
                if (id_getScaledWidth == IntPtr.Zero)
                    id_getScaledWidth = JNIEnv.GetMethodID (class_ref, "getScaledWidth", "()I");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getScaledWidth);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaledWidth", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for the isStrict getter.
        /// </summary>
        static Delegate cb_isStrict;
        static Delegate GetIsStrictHandler ()
        {
            if (cb_isStrict == null)
                cb_isStrict = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStrict);
            return cb_isStrict;
        }

        static bool n_IsStrict (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Strict;
        }

        static Delegate cb_setStrict_Z;
        static Delegate GetSetStrict_ZHandler ()
        {
            if (cb_setStrict_Z == null)
                cb_setStrict_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStrict_Z);
            return cb_setStrict_Z;
        }

        /// <summary>
        /// Forwards Java's boolean to the virtual Strict setter, so an override observes the
        /// change.
        /// </summary>
        static void n_SetStrict_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Strict = p0;
        }

        static IntPtr id_isStrict;
        static IntPtr id_setStrict_Z;
        /// <summary>
        /// Read/write bool mapped to Java isStrict and setStrict, with one JNI call per access.
        /// </summary>
        public virtual unsafe bool Strict {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isStrict' and count(parameter)=0]"
            [Register ("isStrict", "()Z", "GetIsStrictHandler")]
            get {
                if (id_isStrict == IntPtr.Zero)
                    id_isStrict = JNIEnv.GetMethodID (class_ref, "isStrict", "()Z");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isStrict);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStrict", "()Z"));
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setStrict' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setStrict", "(Z)V", "GetSetStrict_ZHandler")]
            set {
                // Separate setter ID for setStrict with the (Z)V descriptor.
                if (id_setStrict_Z == IntPtr.Zero)
                    id_setStrict_Z = JNIEnv.GetMethodID (class_ref, "setStrict", "(Z)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setStrict_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStrict", "(Z)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for animationStart, which takes an Animation argument.
        /// </summary>
        static Delegate cb_animationStart_Lcom_privaren_android_Animation_;
#pragma warning disable 0169
        static Delegate GetAnimationStart_Lcom_privaren_android_Animation_Handler ()
        {
            if (cb_animationStart_Lcom_privaren_android_Animation_ == null)
                cb_animationStart_Lcom_privaren_android_Animation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimationStart_Lcom_privaren_android_Animation_);
            return cb_animationStart_Lcom_privaren_android_Animation_;
        }

        static void n_AnimationStart_Lcom_privaren_android_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Animation argument arrives as a borrowed reference and is wrapped as IAnimation
            // before the managed AnimationStart runs.
            global::Com.Privaren.Android.IAnimation p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IAnimation> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a subclass override of AnimationStart handles the call
            // that Java started.
            __this.AnimationStart (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for animationStop, which takes no arguments.
        /// </summary>
        static Delegate cb_animationStop;
        static Delegate GetAnimationStopHandler ()
        {
            if (cb_animationStop == null)
                cb_animationStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AnimationStop);
            return cb_animationStop;
        }

        static void n_AnimationStop (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AnimationStop ();
        }

        /// <summary>
        /// IDs for the start and stop methods, each resolved on its first call.
        /// </summary>
        static IntPtr id_animationStart_Lcom_privaren_android_Animation_;
        static IntPtr id_animationStop;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='animationStart' and count(parameter)=1 and parameter[1][@type='com.privaren.android.Animation']]"
        [Register ("animationStart", "(Lcom/privaren/android/Animation;)V", "GetAnimationStart_Lcom_privaren_android_Animation_Handler")]
        public virtual unsafe void AnimationStart (global::Com.Privaren.Android.IAnimation p0)
        {
            // Resolved against the exact descriptor, including the Animation class name, so the
            // Java parameter type must match it.
            if (id_animationStart_Lcom_privaren_android_Animation_ == IntPtr.Zero)
                id_animationStart_Lcom_privaren_android_Animation_ = JNIEnv.GetMethodID (class_ref, "animationStart", "(Lcom/privaren/android/Animation;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // Passes the animation as its Java handle.
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_animationStart_Lcom_privaren_android_Animation_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animationStart", "(Lcom/privaren/android/Animation;)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='animationStop' and count(parameter)=0]"
        [Register ("animationStop", "()V", "GetAnimationStopHandler")]
        public virtual unsafe void AnimationStop ()
        {
            // Lazy lookup for animationStop; with no arguments, the call below passes no argument
            // block.
            if (id_animationStop == IntPtr.Zero)
                id_animationStop = JNIEnv.GetMethodID (class_ref, "animationStop", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_animationStop);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animationStop", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for computeCropScale, which takes four ints.
        /// </summary>
        static Delegate cb_computeCropScale_IIII;
        static Delegate GetComputeCropScale_IIIIHandler ()
        {
            if (cb_computeCropScale_IIII == null)
                cb_computeCropScale_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_ComputeCropScale_IIII);
            return cb_computeCropScale_IIII;
        }

        static void n_ComputeCropScale_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The four ints are forwarded in the order Java sent them, to the virtual
            // ComputeCropScale.
            __this.ComputeCropScale (p0, p1, p2, p3);
        }

        /// <summary>
        /// Delegate cache for computeStartingScale, with the same four-int shape.
        /// </summary>
        static Delegate cb_computeStartingScale_IIII;
        static Delegate GetComputeStartingScale_IIIIHandler ()
        {
            if (cb_computeStartingScale_IIII == null)
                cb_computeStartingScale_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_ComputeStartingScale_IIII);
            return cb_computeStartingScale_IIII;
        }

        static void n_ComputeStartingScale_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ComputeStartingScale (p0, p1, p2, p3);
        }

        /// <summary>
        /// Delegate cache for initImage.
        /// </summary>
        static Delegate cb_initImage;
        static Delegate GetInitImageHandler ()
        {
            if (cb_initImage == null)
                cb_initImage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitImage);
            return cb_initImage;
        }

        static void n_InitImage (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InitImage ();
        }

        /// <summary>
        /// IDs for the three protected Java methods below, each filled on its first call.
        /// </summary>
        static IntPtr id_computeCropScale_IIII;
        static IntPtr id_computeStartingScale_IIII;
        static IntPtr id_initImage;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='computeCropScale' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("computeCropScale", "(IIII)V", "GetComputeCropScale_IIIIHandler")]
        protected virtual unsafe void ComputeCropScale (int p0, int p1, int p2, int p3)
        {
            if (id_computeCropScale_IIII == IntPtr.Zero)
                id_computeCropScale_IIII = JNIEnv.GetMethodID (class_ref, "computeCropScale", "(IIII)V");
            try {
                // Four slots filled in the (IIII) order. All four share one type, so swapping any
                // two would compile and silently pass the wrong values.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                // Protected, but dispatched like the public members: virtual for a plain instance,
                // nonvirtual against ThresholdClass for a subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_computeCropScale_IIII, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeCropScale", "(IIII)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='computeStartingScale' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("computeStartingScale", "(IIII)V", "GetComputeStartingScale_IIIIHandler")]
        protected virtual unsafe void ComputeStartingScale (int p0, int p1, int p2, int p3)
        {
            if (id_computeStartingScale_IIII == IntPtr.Zero)
                id_computeStartingScale_IIII = JNIEnv.GetMethodID (class_ref, "computeStartingScale", "(IIII)V");
            try {
                // Same four-int layout as ComputeCropScale, sent to computeStartingScale instead.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_computeStartingScale_IIII, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeStartingScale", "(IIII)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='initImage' and count(parameter)=0]"
        [Register ("initImage", "()V", "GetInitImageHandler")]
        protected virtual unsafe void InitImage ()
        {
            // Lazy lookup for initImage. The call carries no arguments, and nothing here reports
            // its outcome.
            if (id_initImage == IntPtr.Zero)
                id_initImage = JNIEnv.GetMethodID (class_ref, "initImage", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_initImage);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initImage", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for moveBy, which takes two floats.
        /// </summary>
        static Delegate cb_moveBy_FF;
        static Delegate GetMoveBy_FFHandler ()
        {
            if (cb_moveBy_FF == null)
                cb_moveBy_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_MoveBy_FF);
            return cb_moveBy_FF;
        }

        static void n_MoveBy_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both floats are passed to the virtual MoveBy unchanged.
            __this.MoveBy (p0, p1);
        }

        /// <summary>
        /// The field and connector take the Java name recycle, while the managed method is
        /// InvokeRecycle, which keeps it apart from the Recycle property.
        /// </summary>
        static Delegate cb_recycle;
        static Delegate GetInvokeRecycleHandler ()
        {
            if (cb_recycle == null)
                cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvokeRecycle);
            return cb_recycle;
        }

        static void n_InvokeRecycle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the protected virtual InvokeRecycle, so a subclass override handles Java's
            // recycle.
            __this.InvokeRecycle ();
        }

        /// <summary>
        /// Delegate cache for redraw.
        /// </summary>
        static Delegate cb_redraw;
        static Delegate GetRedrawHandler ()
        {
            if (cb_redraw == null)
                cb_redraw = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Redraw);
            return cb_redraw;
        }

        static void n_Redraw (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Redraw ();
        }

        /// <summary>
        /// Delegate cache for reset.
        /// </summary>
        static Delegate cb_reset;
        static Delegate GetResetHandler ()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
            return cb_reset;
        }

        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset ();
        }

        /// <summary>
        /// Delegate cache for setMaxScale.
        /// </summary>
        static Delegate cb_setMaxScale_F;
        static Delegate GetSetMaxScale_FHandler ()
        {
            if (cb_setMaxScale_F == null)
                cb_setMaxScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxScale_F);
            return cb_setMaxScale_F;
        }

        static void n_SetMaxScale_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the float to the virtual SetMaxScale, so a subclass override sees the call.
            __this.SetMaxScale (p0);
        }

        /// <summary>
        /// Delegate cache for setMinScale.
        /// </summary>
        static Delegate cb_setMinScale_F;
        static Delegate GetSetMinScale_FHandler ()
        {
            if (cb_setMinScale_F == null)
                cb_setMinScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinScale_F);
            return cb_setMinScale_F;
        }

        static void n_SetMinScale_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetMinScale (p0);
        }

        /// <summary>
        /// Delegate cache for setPosition, which takes two floats.
        /// </summary>
        static Delegate cb_setPosition_FF;
        static Delegate GetSetPosition_FFHandler ()
        {
            if (cb_setPosition_FF == null)
                cb_setPosition_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetPosition_FF);
            return cb_setPosition_FF;
        }

        static void n_SetPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPosition (p0, p1);
        }

        /// <summary>
        /// Delegate cache for setStartingPosition, a separate Java method from setPosition.
        /// </summary>
        static Delegate cb_setStartingPosition_FF;
        static Delegate GetSetStartingPosition_FFHandler ()
        {
            if (cb_setStartingPosition_FF == null)
                cb_setStartingPosition_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetStartingPosition_FF);
            return cb_setStartingPosition_FF;
        }

        static void n_SetStartingPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetStartingPosition (p0, p1);
        }

        /// <summary>
        /// Delegate cache for setStartingScale, separate from the Scale setter.
        /// </summary>
        static Delegate cb_setStartingScale_F;
        static Delegate GetSetStartingScale_FHandler ()
        {
            if (cb_setStartingScale_F == null)
                cb_setStartingScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetStartingScale_F);
            return cb_setStartingScale_F;
        }

        static void n_SetStartingScale_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetStartingScale (p0);
        }

        /// <summary>
        /// Delegate cache for setupCanvas, which takes three ints.
        /// </summary>
        static Delegate cb_setupCanvas_III;
        static Delegate GetSetupCanvas_IIIHandler ()
        {
            if (cb_setupCanvas_III == null)
                cb_setupCanvas_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SetupCanvas_III);
            return cb_setupCanvas_III;
        }

        static void n_SetupCanvas_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The three ints are passed in the order of the (III) descriptor.
            __this.SetupCanvas (p0, p1, p2);
        }

        /// <summary>
        /// Delegate cache for waitForDraw, the only callback here that takes a long and returns a
        /// bool.
        /// </summary>
        static Delegate cb_waitForDraw_J;
        static Delegate GetWaitForDraw_JHandler ()
        {
            if (cb_waitForDraw_J == null)
                cb_waitForDraw_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForDraw_J);
            return cb_waitForDraw_J;
        }

        static bool n_WaitForDraw_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java long arrives as a managed long, and the bool from WaitForDraw goes back to
            // Java as a boolean.
            return __this.WaitForDraw (p0);
        }

        /// <summary>
        /// One cached ID per Java method below. Each starts as IntPtr.Zero and is filled when its
        /// member is first called.
        /// </summary>
        static IntPtr id_moveBy_FF;
        static IntPtr id_recycle;
        static IntPtr id_redraw;
        static IntPtr id_reset;
        static IntPtr id_setMaxScale_F;
        static IntPtr id_setMinScale_F;
        static IntPtr id_setPosition_FF;
        static IntPtr id_setStartingPosition_FF;
        static IntPtr id_setStartingScale_F;
        static IntPtr id_setupCanvas_III;
        static IntPtr id_waitForDraw_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='moveBy' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register ("moveBy", "(FF)V", "GetMoveBy_FFHandler")]
        public virtual unsafe void MoveBy (float p0, float p1)
        {
            if (id_moveBy_FF == IntPtr.Zero)
                id_moveBy_FF = JNIEnv.GetMethodID (class_ref, "moveBy", "(FF)V");
            try {
                // The two floats go in descriptor order, with the first float as p0.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // For a subclass, the nonvirtual call reaches the Java moveBy itself rather than
                // the peer's override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_moveBy_FF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveBy", "(FF)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='recycle' and count(parameter)=0]"
        [Register ("recycle", "()V", "GetInvokeRecycleHandler")]
        protected virtual unsafe void InvokeRecycle ()
        {
            // Cached under the Java name recycle, which is distinct from isRecycle and isRecycled.
            if (id_recycle == IntPtr.Zero)
                id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_recycle);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recycle", "()V"));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='redraw' and count(parameter)=0]"
        [Register ("redraw", "()V", "GetRedrawHandler")]
        public virtual unsafe void Redraw ()
        {
            // Lazy lookup; redraw takes no arguments and returns nothing.
            if (id_redraw == IntPtr.Zero)
                id_redraw = JNIEnv.GetMethodID (class_ref, "redraw", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_redraw);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "redraw", "()V"));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='reset' and count(parameter)=0]"
        [Register ("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset ()
        {
            // Lazy lookup for reset, dispatched like the other no-argument methods.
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

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setMaxScale' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("setMaxScale", "(F)V", "GetSetMaxScale_FHandler")]
        public virtual unsafe void SetMaxScale (float p0)
        {
            if (id_setMaxScale_F == IntPtr.Zero)
                id_setMaxScale_F = JNIEnv.GetMethodID (class_ref, "setMaxScale", "(F)V");
            try {
                // One float slot. No check against SetMinScale's value is made here.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setMaxScale_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxScale", "(F)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setMinScale' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("setMinScale", "(F)V", "GetSetMinScale_FHandler")]
        public virtual unsafe void SetMinScale (float p0)
        {
            if (id_setMinScale_F == IntPtr.Zero)
                id_setMinScale_F = JNIEnv.GetMethodID (class_ref, "setMinScale", "(F)V");
            try {
                // One float slot passed unchanged. Nothing in this wrapper compares it with the
                // value given to SetMaxScale.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setMinScale_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinScale", "(F)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setPosition' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register ("setPosition", "(FF)V", "GetSetPosition_FFHandler")]
        public virtual unsafe void SetPosition (float p0, float p1)
        {
            if (id_setPosition_FF == IntPtr.Zero)
                id_setPosition_FF = JNIEnv.GetMethodID (class_ref, "setPosition", "(FF)V");
            try {
                // Two float slots in descriptor order, sent to setPosition.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPosition_FF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPosition", "(FF)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setStartingPosition' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register ("setStartingPosition", "(FF)V", "GetSetStartingPosition_FFHandler")]
        public virtual unsafe void SetStartingPosition (float p0, float p1)
        {
            if (id_setStartingPosition_FF == IntPtr.Zero)
                id_setStartingPosition_FF = JNIEnv.GetMethodID (class_ref, "setStartingPosition", "(FF)V");
            try {
                // Same two-float layout, sent to setStartingPosition instead.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setStartingPosition_FF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartingPosition", "(FF)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setStartingScale' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("setStartingScale", "(F)V", "GetSetStartingScale_FHandler")]
        public virtual unsafe void SetStartingScale (float p0)
        {
            if (id_setStartingScale_F == IntPtr.Zero)
                id_setStartingScale_F = JNIEnv.GetMethodID (class_ref, "setStartingScale", "(F)V");
            try {
                // One float slot for setStartingScale. It is independent of the Scale setter in
                // this layer.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setStartingScale_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartingScale", "(F)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setupCanvas' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("setupCanvas", "(III)V", "GetSetupCanvas_IIIHandler")]
        protected virtual unsafe void SetupCanvas (int p0, int p1, int p2)
        {
            if (id_setupCanvas_III == IntPtr.Zero)
                id_setupCanvas_III = JNIEnv.GetMethodID (class_ref, "setupCanvas", "(III)V");
            try {
                // Three int slots filled in the (III) order of setupCanvas.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setupCanvas_III, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setupCanvas", "(III)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='waitForDraw' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("waitForDraw", "(J)Z", "GetWaitForDraw_JHandler")]
        public virtual unsafe bool WaitForDraw (long p0)
        {
            if (id_waitForDraw_J == IntPtr.Zero)
                id_waitForDraw_J = JNIEnv.GetMethodID (class_ref, "waitForDraw", "(J)Z");
            try {
                // The long p0 is passed unchanged as a Java long.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Both branches return Java's boolean result. A managed override of WaitForDraw
                // that calls the base gets that result through the nonvirtual branch.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_waitForDraw_J, __args);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForDraw", "(J)Z"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Position shares one listener implementor with ScaleEvent and Touch. Subscribing to any
        /// of them installs that implementor once, and each event only adds its handler to its own
        /// delegate on it.
        /// </summary>
        public event EventHandler<Com.Privaren.Android.PositionEventArgs> Position {
            add {
                // If the weak reference still holds a live implementor, it is reused. Otherwise a
                // new one is built with __CreateIGestureImageViewListenerImplementor, installed
                // through the GestureImageViewListener setter and stored weakly, and then the
                // handler is added.
                EventHelper.AddEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
                        ref weak_implementor___SetGestureImageViewListener,
                        __CreateIGestureImageViewListenerImplementor,
                        __v => GestureImageViewListener = __v,
                        __h => __h.OnPositionHandler += value
                );
            }
            // Unsubscribing removes only this event's handler from the shared implementor.
            remove {
                // When __IsEmpty reports that the implementor has no handlers left, the Java
                // listener is cleared by setting GestureImageViewListener to null.
                EventHelper.RemoveEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
                        ref weak_implementor___SetGestureImageViewListener,
                        global::Com.Privaren.Android.IGestureImageViewListenerImplementor.__IsEmpty,
                        __v => GestureImageViewListener = null,
                        __h => __h.OnPositionHandler -= value
                );
            }
        }

        /// <summary>
        /// Held weakly, so this field alone does not keep the implementor alive. Once it has been
        /// collected, the next subscription creates and installs a fresh one.
        /// </summary>
        WeakReference weak_implementor___SetGestureImageViewListener;

        /// <summary>
        /// Named ScaleEvent rather than Scale, because Scale is already the float property on this
        /// class.
        /// </summary>
        public event EventHandler<Com.Privaren.Android.ScaleEventArgs> ScaleEvent {
            add {
                // Same reuse-or-create step as Position, attaching to OnScaleHandler on the shared
                // implementor.
                EventHelper.AddEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
                        ref weak_implementor___SetGestureImageViewListener,
                        __CreateIGestureImageViewListenerImplementor,
                        __v => GestureImageViewListener = __v,
                        __h => __h.OnScaleHandler += value
                );
            }
            // Clears the Java listener only when the shared implementor reports that it is empty.
            remove {
                EventHelper.RemoveEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
                        ref weak_implementor___SetGestureImageViewListener,
                        global::Com.Privaren.Android.IGestureImageViewListenerImplementor.__IsEmpty,
                        __v => GestureImageViewListener = null,
                        __h => __h.OnScaleHandler -= value
                );
            }
        }

        /// <summary>
        /// Third event on the same implementor. Its handler goes to OnTouchHandler, independent of
        /// the other two.
        /// </summary>
        public event EventHandler<Com.Privaren.Android.TouchEventArgs> Touch {
            add {
                // The first subscription to Touch installs the implementor, unless Position or
                // ScaleEvent already has.
                EventHelper.AddEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
                        ref weak_implementor___SetGestureImageViewListener,
                        __CreateIGestureImageViewListenerImplementor,
                        __v => GestureImageViewListener = __v,
                        __h => __h.OnTouchHandler += value
                );
            }
            // Removing a Touch handler leaves the others in place unless the implementor reports
            // that it is empty.
            remove {
                EventHelper.RemoveEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
                        ref weak_implementor___SetGestureImageViewListener,
                        global::Com.Privaren.Android.IGestureImageViewListenerImplementor.__IsEmpty,
                        __v => GestureImageViewListener = null,
                        __h => __h.OnTouchHandler -= value
                );
            }
        }

        /// <summary>
        /// Factory passed to AddEventHandler. It gives each new implementor this view.
        /// </summary>
        private global::Com.Privaren.Android.IGestureImageViewListenerImplementor __CreateIGestureImageViewListenerImplementor ()
        {
            return new IGestureImageViewListenerImplementor (this);
        }
    }
}
