/*
 * Binds a Java LinearLayout subclass that is built from a Context and a MoreActionItem and returns
 * that item through the MoreActionItem property. Construction either adopts an existing Java
 * reference or creates the Java object through JNI. The property getter forwards to
 * getMoreActionItem and has a callback so that managed subclasses can override it.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace IN.Dormetra.Cube.Views.MoreAction
{
    [Register("in/dormetra/cube/views/moreAction/MoreActionItemView", DoNotGenerateAcw = true)]
    public class MoreActionItemView : LinearLayout
    {
        /// <summary>
        /// Looks up and caches the Java class handle in java_class_handle. The constructor and
        /// method IDs below are resolved against this class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("in/dormetra/cube/views/moreAction/MoreActionItemView", ref java_class_handle);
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
                return typeof (MoreActionItemView);
            }
        }

        internal static IntPtr java_class_handle;

        protected MoreActionItemView(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static IntPtr id_ctor_Landroid_content_Context_Lin_dormetra_cube_views_moreAction_MoreActionItem_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.moreAction']/class[@name='MoreActionItemView']/constructor[@name='MoreActionItemView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='in.dormetra.cube.views.moreAction.MoreActionItem']]"
        [Register(".ctor", "(Landroid/content/Context;Lin/dormetra/cube/views/moreAction/MoreActionItem;)V", "")]
        public unsafe MoreActionItemView(Context p0, MoreActionItem p1) : base((IntPtr) 0, JniHandleOwnership.DoNotTransfer)
        {
            // Skipped when a Java-created peer already has a handle, so the Java view is not
            // constructed twice.
            if (Handle != IntPtr.Zero)
                return;
            // Both arguments are packed before the path is chosen, because the subclass branch and
            // the exact-type branch pass the same array.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // A managed subclass is created as its own Java type so that Java can call back into
            // its overrides. Otherwise the cached constructor ID of this class is used.
            if (GetType() != typeof (MoreActionItemView))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Lin/dormetra/cube/views/moreAction/MoreActionItem;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Lin/dormetra/cube/views/moreAction/MoreActionItem;)V", __args);
            }
            else
            {
                if (id_ctor_Landroid_content_Context_Lin_dormetra_cube_views_moreAction_MoreActionItem_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Lin_dormetra_cube_views_moreAction_MoreActionItem_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Lin/dormetra/cube/views/moreAction/MoreActionItem;)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Lin_dormetra_cube_views_moreAction_MoreActionItem_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Lin_dormetra_cube_views_moreAction_MoreActionItem_, __args);
            }
        }

        private static Delegate cb_getMoreActionItem;
#pragma warning disable 0169
        private static Delegate GetGetMoreActionItemHandler()
        {
            if (cb_getMoreActionItem == null)
                cb_getMoreActionItem = JNINativeWrapper.CreateDelegate(new Func<nint, nint, nint>(n_GetMoreActionItem));
            return cb_getMoreActionItem;
        }

        /// <summary>
        /// Called from Java when getMoreActionItem runs on a managed peer. It finds the peer
        /// without taking ownership and reads the C# property.
        /// </summary>
        private static IntPtr n_GetMoreActionItem(IntPtr jnienv, IntPtr native__this)
        {
            MoreActionItemView __this = global::Java.Lang.Object.GetObject<MoreActionItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The item goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.MoreActionItem);
        }
#pragma warning restore 0169

        private static IntPtr id_getMoreActionItem;
        public virtual MoreActionItem MoreActionItem
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.moreAction']/class[@name='MoreActionItemView']/method[@name='getMoreActionItem' and count(parameter)=0]"
            [Register("getMoreActionItem", "()Lin/dormetra/cube/views/moreAction/MoreActionItem;", "GetGetMoreActionItemHandler")]
            get
            {
                if (id_getMoreActionItem == IntPtr.Zero)
                    id_getMoreActionItem = JNIEnv.GetMethodID(class_ref, "getMoreActionItem", "()Lin/dormetra/cube/views/moreAction/MoreActionItem;");
                // Virtual call for this exact type. For subclasses, a non-virtual call to
                // ThresholdClass keeps an override that reads the base getter from recursing into
                // itself.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.MoreAction.MoreActionItem>(JNIEnv.CallObjectMethod(Handle, id_getMoreActionItem), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.MoreAction.MoreActionItem>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMoreActionItem", "()Lin/dormetra/cube/views/moreAction/MoreActionItem;")), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
