/*
 * Binds a Java View subclass with color operations. Its constructor takes the Context and
 * AttributeSet pair that Android uses when inflating views from layout XML. SetColor and
 * SetColorFilter(int) are virtual and have callbacks, so managed subclasses can override them and
 * Java calls reach those overrides. ClearColorFilter and SetColorFilter(int, PorterDuff.Mode) are
 * not virtual and always make a plain JNI call. Method IDs are resolved lazily and cached in
 * static fields.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace IN.Dormetra.Cube.Views
{
    [Register("in/dormetra/cube/views/MoreActionView", DoNotGenerateAcw = true)]
    public class MoreActionView : View
    {
        /// <summary>
        /// Resolves the Java class once and caches it in java_class_handle for all lookups below.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("in/dormetra/cube/views/MoreActionView", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof (MoreActionView);
            }
        }

        internal static IntPtr java_class_handle;

        protected MoreActionView(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='MoreActionView']/constructor[@name='MoreActionView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe MoreActionView(Context p0, IAttributeSet p1) : base((IntPtr) 0, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the Java view already exists and is bound to this peer, avoiding
            // a second Java construction.
            if (Handle != IntPtr.Zero)
                return;
            // The Context and AttributeSet are packed once and shared by both construction paths.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // Subclass path: the Java object is created from the subclass's registered Java type.
            // Exact-type path: the cached constructor ID of this class is used.
            if (GetType() != typeof (MoreActionView))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
            }
            else
            {
                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
            }
        }

        private static IntPtr id_clearColorFilter;
        // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='MoreActionView']/method[@name='clearColorFilter' and count(parameter)=0]"
        [Register("clearColorFilter", "()V", "")]
        public void ClearColorFilter()
        {
            // With no connector and no virtual modifier, C# subclasses cannot override this. The
            // JNI call still dispatches virtually on the Java side.
            if (id_clearColorFilter == IntPtr.Zero)
                id_clearColorFilter = JNIEnv.GetMethodID(class_ref, "clearColorFilter", "()V");
            JNIEnv.CallVoidMethod(Handle, id_clearColorFilter);
        }

        private static Delegate cb_setColor_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setColor; the delegate is created once and cached in cb_setColor_I.
        /// </summary>
        private static Delegate GetSetColor_IHandler()
        {
            if (cb_setColor_I == null)
                cb_setColor_I = JNINativeWrapper.CreateDelegate(new Action<nint, nint, int>(n_SetColor_I));
            return cb_setColor_I;
        }

        /// <summary>
        /// Java-to-managed bridge for setColor. It runs the C# SetColor on the peer, which may be a
        /// subclass override.
        /// </summary>
        private static void n_SetColor_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            MoreActionView __this = global::Java.Lang.Object.GetObject<MoreActionView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetColor(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_setColor_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='MoreActionView']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setColor", "(I)V", "GetSetColor_IHandler")]
        public virtual unsafe void SetColor(int p0)
        {
            if (id_setColor_I == IntPtr.Zero)
                id_setColor_I = JNIEnv.GetMethodID(class_ref, "setColor", "(I)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // For this exact type the call dispatches virtually. In a subclass, base.SetColor goes
            // non-virtually to ThresholdClass, so it reaches the Java setColor instead of the
            // override.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setColor_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setColor", "(I)V"), __args);
        }

        private static Delegate cb_setColorFilter_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the one-argument setColorFilter, cached in cb_setColorFilter_I.
        /// </summary>
        private static Delegate GetSetColorFilter_IHandler()
        {
            if (cb_setColorFilter_I == null)
                cb_setColorFilter_I = JNINativeWrapper.CreateDelegate(new Action<nint, nint, int>(n_SetColorFilter_I));
            return cb_setColorFilter_I;
        }

        /// <summary>
        /// Bridge for the one-argument setColorFilter. It invokes the managed SetColorFilter(int)
        /// on the peer without taking ownership of the Java reference.
        /// </summary>
        private static void n_SetColorFilter_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            MoreActionView __this = global::Java.Lang.Object.GetObject<MoreActionView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetColorFilter(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_setColorFilter_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='MoreActionView']/method[@name='setColorFilter' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setColorFilter", "(I)V", "GetSetColorFilter_IHandler")]
        public virtual unsafe void SetColorFilter(int p0)
        {
            // The method ID for the int overload is cached separately from the two-argument
            // overload, because the two JNI signatures differ.
            if (id_setColorFilter_I == IntPtr.Zero)
                id_setColorFilter_I = JNIEnv.GetMethodID(class_ref, "setColorFilter", "(I)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Same dispatch split as SetColor: virtual for this exact type, non-virtual to
            // ThresholdClass for subclasses.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setColorFilter_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setColorFilter", "(I)V"), __args);
        }

        private static IntPtr id_setColorFilter_ILandroid_graphics_PorterDuff_Mode_;
        // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views']/class[@name='MoreActionView']/method[@name='setColorFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.PorterDuff.Mode']]"
        [Register("setColorFilter", "(ILandroid/graphics/PorterDuff$Mode;)V", "")]
        public unsafe void SetColorFilter(int p0, PorterDuff.Mode p1)
        {
            // Not overridable from C#, so there is no threshold check. The mode is passed as a
            // Java object reference after the int, matching the PorterDuff$Mode nested-class
            // descriptor.
            if (id_setColorFilter_ILandroid_graphics_PorterDuff_Mode_ == IntPtr.Zero)
                id_setColorFilter_ILandroid_graphics_PorterDuff_Mode_ = JNIEnv.GetMethodID(class_ref, "setColorFilter", "(ILandroid/graphics/PorterDuff$Mode;)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_setColorFilter_ILandroid_graphics_PorterDuff_Mode_, __args);
        }
    }
}
