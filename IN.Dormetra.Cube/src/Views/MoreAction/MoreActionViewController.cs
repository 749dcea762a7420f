/*
 * Binds a Java click-listener class that also offers a static render method taking two views and a
 * MoreActionItemFactory. OnClick forwards to the Java onClick and has a callback, so a managed
 * subclass's override receives the clicks Java delivers. Render calls the static Java method
 * directly, with no instance involved.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace IN.Dormetra.Cube.Views.MoreAction
{
    [Register("in/dormetra/cube/views/moreAction/MoreActionViewController", DoNotGenerateAcw = true)]
    public class MoreActionViewController : Java.Lang.Object, View.IOnClickListener, IJavaObject, global::System.IDisposable
    {
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("in/dormetra/cube/views/moreAction/MoreActionViewController", ref java_class_handle);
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
                return typeof (MoreActionViewController);
            }
        }

        internal static IntPtr java_class_handle;

        /// <summary>
        /// The only constructor shown adopts an existing Java reference according to transfer; none
        /// here creates a new Java object.
        /// </summary>
        protected MoreActionViewController(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of OnClick; the delegate is built once and
        /// cached.
        /// </summary>
        private static Delegate GetOnClick_Landroid_view_View_Handler()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new Action<nint, nint, nint>(n_OnClick_Landroid_view_View_));
            return cb_onClick_Landroid_view_View_;
        }

        /// <summary>
        /// When Java invokes onClick on a managed peer, this maps the receiver and the clicked view
        /// to managed peers without taking ownership and runs the C# OnClick.
        /// </summary>
        private static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MoreActionViewController __this = global::Java.Lang.Object.GetObject<MoreActionViewController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View p0 = global::Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnClick(p0);
        }
#pragma warning restore 0169

        private static IntPtr id_onClick_Landroid_view_View_;
        // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.moreAction']/class[@name='MoreActionViewController']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick(View p0)
        {
            // The onClick method ID is cached on first use, and the single argument is packed on
            // the stack.
            if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
                id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "onClick", "(Landroid/view/View;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Virtual dispatch for this exact type. In a subclass, base.OnClick goes non-virtually
            // to the Java onClick of ThresholdClass instead of back into its own override.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onClick_Landroid_view_View_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onClick", "(Landroid/view/View;)V"), __args);
        }

        private static IntPtr id_render_Landroid_view_View_Landroid_view_View_Lin_dormetra_cube_views_moreAction_MoreActionItemFactory_;
        // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.moreAction']/class[@name='MoreActionViewController']/method[@name='render' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='in.dormetra.cube.views.moreAction.MoreActionItemFactory']]"
        [Register("render", "(Landroid/view/View;Landroid/view/View;Lin/dormetra/cube/views/moreAction/MoreActionItemFactory;)V", "")]
        public static unsafe void Render(View p0, View p1, MoreActionItemFactory p2)
        {
            // A static method has no dispatch choice, so there is no ThresholdType check and no
            // connector. The static method ID is cached and the call goes straight to class_ref.
            if (id_render_Landroid_view_View_Landroid_view_View_Lin_dormetra_cube_views_moreAction_MoreActionItemFactory_ == IntPtr.Zero)
                id_render_Landroid_view_View_Landroid_view_View_Lin_dormetra_cube_views_moreAction_MoreActionItemFactory_ = JNIEnv.GetStaticMethodID(class_ref, "render", "(Landroid/view/View;Landroid/view/View;Lin/dormetra/cube/views/moreAction/MoreActionItemFactory;)V");
            // Three arguments, in the signature's order: View, View, factory.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallStaticVoidMethod(class_ref, id_render_Landroid_view_View_Landroid_view_View_Lin_dormetra_cube_views_moreAction_MoreActionItemFactory_, __args);
        }
    }
}
