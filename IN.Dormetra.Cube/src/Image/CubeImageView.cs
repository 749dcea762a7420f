/*
 * Makes a Java image view class usable from .NET as a subclass of ImageView, sending each
 * constructor and method call across JNI. The constructors create the Java peer object, and the
 * three public methods invoke the matching Java methods. Each of these looks up a Java method ID
 * on first use and keeps it in a static field. Each public method's Register attribute also names
 * a static handler getter, which wraps an n_ callback so that a call made from Java reaches the
 * .NET method and any override of it. All instances share the cached class handle, method IDs and
 * delegates.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Content;
using Android.Util;

namespace IN.Dormetra.Cube.Image
{
    [Register("in/dormetra/cube/image/CubeImageView", DoNotGenerateAcw = true)]
    public class CubeImageView : Android.Widget.ImageView
    {
        /// <summary>
        /// Filled in by JNIEnv.FindClass through class_ref and holds IntPtr.Zero until class_ref is
        /// first read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Constructor method IDs, one for each Java constructor signature. Each is looked up only
        /// the first time that constructor runs for an object whose type is exactly CubeImageView.
        /// </summary>
        private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
        private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        private static IntPtr id_ctor_Landroid_content_Context_;
        /// <summary>
        /// Delegates are built lazily by the Get…Handler methods. The static field keeps each
        /// delegate alive and lets later requests reuse it.
        /// </summary>
        private static Delegate cb_clearDrawable;
        private static IntPtr id_clearDrawable;
        private static Delegate cb_onLoadFinish;
        private static IntPtr id_onLoadFinish;
        private static Delegate cb_setClearDrawableWhenDetached_Z;
        private static IntPtr id_setClearDrawableWhenDetached_Z;

        /// <summary>
        /// Passes java_class_handle by ref, so FindClass can reuse the stored handle once the class
        /// has been resolved.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("in/dormetra/cube/image/CubeImageView", ref java_class_handle); }
        }

        /// <summary>
        /// The methods below compare against ThresholdType and ThresholdClass to tell an exact
        /// CubeImageView from a .NET subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(CubeImageView); }
        }

        /// <summary>
        /// Wraps an existing Java object handle. The transfer argument says whether this wrapper
        /// takes over the JNI reference.
        /// </summary>
        protected CubeImageView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe CubeImageView(Context p0, IAttributeSet p1, int p2)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so creating a second one
            // is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The argument array lives on the stack. That is enough because both creation calls
            // below finish before the constructor returns.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            // For a .NET subclass, the Java object is created from the subclass's own type with
            // the signature string, not from CubeImageView's class and cached ID.
            if (GetType() != typeof(CubeImageView))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", args);
                return;
            }

            if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
            // StartCreateInstance returns a local reference, which SetHandle takes over because of
            // TransferLocalRef. FinishCreateInstance then runs the Java constructor on that object
            // with the same arguments.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args);
        }

        /// <summary>
        /// Follows the same steps as the three-argument constructor, with the int argument left out
        /// of both the array and the signature.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe CubeImageView(Context p0, IAttributeSet p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            if (GetType() != typeof(CubeImageView))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args);
                return;
            }

            if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args);
        }

        /// <summary>
        /// Follows the same steps again, with only the Context argument.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe CubeImageView(Context p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            if (GetType() != typeof(CubeImageView))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
                return;
            }

            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
        }

        /// <summary>
        /// Builds the JNI-callable delegate around n_ClearDrawable the first time it is requested.
        /// ClearDrawable's Register attribute refers to this method by name.
        /// </summary>
        private static Delegate GetClearDrawableHandler()
        {
            if (cb_clearDrawable == null)
                cb_clearDrawable = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ClearDrawable));
            return cb_clearDrawable;
        }

        /// <summary>
        /// Maps the Java this pointer to its .NET wrapper without taking ownership of the
        /// reference. It then makes a virtual call, so a .NET override of ClearDrawable runs.
        /// </summary>
        private static void n_ClearDrawable(IntPtr jnienv, IntPtr native__this)
        {
            CubeImageView __this = Java.Lang.Object.GetObject<CubeImageView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearDrawable();
        }

        [Register("clearDrawable", "()V", "GetClearDrawableHandler")]
        public virtual void ClearDrawable()
        {
            if (id_clearDrawable == IntPtr.Zero)
                id_clearDrawable = JNIEnv.GetMethodID(class_ref, "clearDrawable", "()V");

            // For an exact CubeImageView this makes an ordinary virtual Java call. For a subclass
            // it calls the Java class's own implementation without virtual dispatch, so an
            // override calling base does not re-enter itself through Java. This branch looks up
            // the method ID on every call.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_clearDrawable);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clearDrawable", "()V"));
        }

        /// <summary>
        /// Follows the same lazy delegate pattern as GetClearDrawableHandler, here for
        /// n_OnLoadFinish.
        /// </summary>
        private static Delegate GetOnLoadFinishHandler()
        {
            if (cb_onLoadFinish == null)
                cb_onLoadFinish = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnLoadFinish));
            return cb_onLoadFinish;
        }

        /// <summary>
        /// Resolves the wrapper without taking ownership, then makes a virtual call so a .NET
        /// override of OnLoadFinish runs.
        /// </summary>
        private static void n_OnLoadFinish(IntPtr jnienv, IntPtr native__this)
        {
            CubeImageView __this = Java.Lang.Object.GetObject<CubeImageView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadFinish();
        }

        [Register("onLoadFinish", "()V", "GetOnLoadFinishHandler")]
        public virtual void OnLoadFinish()
        {
            if (id_onLoadFinish == IntPtr.Zero)
                id_onLoadFinish = JNIEnv.GetMethodID(class_ref, "onLoadFinish", "()V");

            // Uses the same exact-type check as ClearDrawable to choose between a virtual Java
            // call and a call to CubeImageView's own Java implementation.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onLoadFinish);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onLoadFinish", "()V"));
        }

        /// <summary>
        /// The delegate's extra bool parameter carries the flag from the Java (Z)V signature.
        /// </summary>
        private static Delegate GetSetClearDrawableWhenDetached_ZHandler()
        {
            if (cb_setClearDrawableWhenDetached_Z == null)
                cb_setClearDrawableWhenDetached_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetClearDrawableWhenDetached_Z));
            return cb_setClearDrawableWhenDetached_Z;
        }

        /// <summary>
        /// Passes the flag from Java straight through to the virtual SetClearDrawableWhenDetached.
        /// </summary>
        private static void n_SetClearDrawableWhenDetached_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            CubeImageView __this = Java.Lang.Object.GetObject<CubeImageView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetClearDrawableWhenDetached(p0);
        }

        [Register("setClearDrawableWhenDetached", "(Z)V", "GetSetClearDrawableWhenDetached_ZHandler")]
        public virtual unsafe void SetClearDrawableWhenDetached(bool p0)
        {
            if (id_setClearDrawableWhenDetached_Z == IntPtr.Zero)
                id_setClearDrawableWhenDetached_Z = JNIEnv.GetMethodID(class_ref, "setClearDrawableWhenDetached", "(Z)V");

            // Packs the flag into a one-element JValue array, which either call below passes to
            // Java.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // Uses the same dispatch rule as ClearDrawable, passing the packed flag as well.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setClearDrawableWhenDetached_Z, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setClearDrawableWhenDetached", "(Z)V"), args);
        }
    }
}
