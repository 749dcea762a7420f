/*
 * Binds the Java class in/dormetra/cube/views/ptr/indicator/PtrTensionIndicator to a managed
 * subclass of PtrIndicator, so managed code can create instances and read the over-drag percentage
 * through JNI. The Java class handle is resolved on first use and cached, and both the default
 * constructor and the OverDragPercent getter depend on it. Calls from Java into getOverDragPercent
 * reach managed code through the delegate returned by GetGetOverDragPercentHandler, which forwards
 * to n_GetOverDragPercent.
 */
using Android.Runtime;
using System;

namespace IN.Dormetra.Cube.Views.Ptr.Indicator
{
    [global::Android.Runtime.Register ("in/dormetra/cube/views/ptr/indicator/PtrTensionIndicator", DoNotGenerateAcw=true)]
    public class PtrTensionIndicator : global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator {
        /// <summary>
        /// Filled by JNIEnv.FindClass on the first read of class_ref and reused afterwards, so the
        /// class lookup happens once per process.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("in/dormetra/cube/views/ptr/indicator/PtrTensionIndicator", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PtrTensionIndicator); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether this wrapper takes over the given
        /// reference.
        /// </summary>
        protected PtrTensionIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        [Register(".ctor", "()V", "")]
        public PtrTensionIndicator ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so creating another here
            // would leave two Java objects for one managed object.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass the Java object is built from the subclass's own registered
            // Java type, so that Java can reach its overrides.
            if (GetType () != typeof (PtrTensionIndicator)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        static Delegate cb_getOverDragPercent;
        #pragma warning disable 0169
        static Delegate GetGetOverDragPercentHandler ()
        {
            if (cb_getOverDragPercent == null)
                cb_getOverDragPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetOverDragPercent);
            return cb_getOverDragPercent;
        }

        /// <summary>
        /// Looks up the managed peer of the Java receiver without taking ownership of the reference
        /// and returns its OverDragPercent, so a managed override answers Java callers.
        /// </summary>
        static float n_GetOverDragPercent (IntPtr jnienv, IntPtr native__this)
        {
            PtrTensionIndicator __this = global::Java.Lang.Object.GetObject<PtrTensionIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OverDragPercent;
        }
        #pragma warning restore 0169

        static IntPtr id_getOverDragPercent;

        public virtual float OverDragPercent {
            // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr.indicator']/class[@name='PtrTensionIndicator']/method[@name='getOverDragPercent' and count(parameter)=0]"
            [Register ("getOverDragPercent", "()F", "GetGetOverDragPercentHandler")]
            get {
                if (id_getOverDragPercent == IntPtr.Zero)
                    id_getOverDragPercent = JNIEnv.GetMethodID (class_ref, "getOverDragPercent", "()F");
                // An exact instance uses a virtual call; a subclass calls the Java implementation
                // nonvirtually, because a virtual call would dispatch back into the managed
                // override and recurse.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallFloatMethod  (Handle, id_getOverDragPercent);
                else
                    return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOverDragPercent", "()F"));
            }
        }

    }
}
