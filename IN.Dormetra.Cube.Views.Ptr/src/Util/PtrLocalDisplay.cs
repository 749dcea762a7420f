/*
 * Wraps a Java class of static helpers and static fields through raw JNI calls. Each member
 * resolves the class through class_ref, looks up its method or field ID on first use, caches it in
 * a static IntPtr and reuses it afterwards. The properties keep no managed copy: every get and set
 * goes to the Java static field, so values written here are the ones Java code sees.
 */
using System;
using IN.Dormetra.Cube.Views.Ptr.Util;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace IN.Dormetra.Cube.Views.Ptr.Util
{
    [Register("in/dormetra/cube/views/ptr/util/PtrLocalDisplay", DoNotGenerateAcw=true)]
    public class PtrLocalDisplay : Java.Lang.Object
    {
        /// <summary>
        /// Passes the float to the Java static method designedDP2px and returns its int unchanged;
        /// any conversion happens on the Java side.
        /// </summary>
        [Register("designedDP2px", "(F)I", "")]
        public static unsafe int DesignedDP2px(float p0)
        {
            // The method ID is fetched only on first use; IntPtr.Zero marks an ID not yet looked
            // up.
            if (id_designedDP2px_F == IntPtr.Zero)
                id_designedDP2px_F = JNIEnv.GetStaticMethodID(class_ref, "designedDP2px", "(F)I");
            // One JValue slot per Java parameter, allocated on the stack, so the array lives only
            // for this call.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            int __ret = JNIEnv.CallStaticIntMethod(class_ref, id_designedDP2px_F, __args);
            return __ret;
        }

        [Register("dp2px", "(F)I", "")]
        public static unsafe int Dp2px(float p0)
        {
            if (id_dp2px_F == IntPtr.Zero)
                id_dp2px_F = JNIEnv.GetStaticMethodID(class_ref, "dp2px", "(F)I");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            int __ret = JNIEnv.CallStaticIntMethod(class_ref, id_dp2px_F, __args);
            return __ret;
        }

        /// <summary>
        /// Reads or writes the Java float field SCREEN_DENSITY; the F signature must match its Java
        /// type or the field ID lookup fails.
        /// </summary>
        [Register("SCREEN_DENSITY")]
        public static float ScreenDensity {
            get {
                if (SCREEN_DENSITY_jfieldId == IntPtr.Zero)
                    SCREEN_DENSITY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SCREEN_DENSITY", "F");
                return JNIEnv.GetStaticFloatField(class_ref, SCREEN_DENSITY_jfieldId);
            }
            set {
                if (SCREEN_DENSITY_jfieldId == IntPtr.Zero)
                    SCREEN_DENSITY_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SCREEN_DENSITY", "F");
                JNIEnv.SetStaticField(class_ref, SCREEN_DENSITY_jfieldId, value);
            }
        }

        [Register("SCREEN_HEIGHT_DP")]
        public static int ScreenHeightDp {
            get {
                if (SCREEN_HEIGHT_DP_jfieldId == IntPtr.Zero)
                    SCREEN_HEIGHT_DP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SCREEN_HEIGHT_DP", "I");
                return JNIEnv.GetStaticIntField(class_ref, SCREEN_HEIGHT_DP_jfieldId);
            }
            set {
                if (SCREEN_HEIGHT_DP_jfieldId == IntPtr.Zero)
                    SCREEN_HEIGHT_DP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SCREEN_HEIGHT_DP", "I");
                JNIEnv.SetStaticField(class_ref, SCREEN_HEIGHT_DP_jfieldId, value);
            }
        }

        [Register("SCREEN_HEIGHT_PIXELS")]
        public static int ScreenHeightPixels {
            get {
                if (SCREEN_HEIGHT_PIXELS_jfieldId == IntPtr.Zero)
                    SCREEN_HEIGHT_PIXELS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SCREEN_HEIGHT_PIXELS", "I");
                return JNIEnv.GetStaticIntField(class_ref, SCREEN_HEIGHT_PIXELS_jfieldId);
            }
            set {
                if (SCREEN_HEIGHT_PIXELS_jfieldId == IntPtr.Zero)
                    SCREEN_HEIGHT_PIXELS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SCREEN_HEIGHT_PIXELS", "I");
                JNIEnv.SetStaticField(class_ref, SCREEN_HEIGHT_PIXELS_jfieldId, value);
            }
        }

        [Register("SCREEN_WIDTH_DP")]
        public static int ScreenWidthDp {
            get {
                if (SCREEN_WIDTH_DP_jfieldId == IntPtr.Zero)
                    SCREEN_WIDTH_DP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SCREEN_WIDTH_DP", "I");
                return JNIEnv.GetStaticIntField(class_ref, SCREEN_WIDTH_DP_jfieldId);
            }
            set {
                if (SCREEN_WIDTH_DP_jfieldId == IntPtr.Zero)
                    SCREEN_WIDTH_DP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SCREEN_WIDTH_DP", "I");
                JNIEnv.SetStaticField(class_ref, SCREEN_WIDTH_DP_jfieldId, value);
            }
        }

        [Register("SCREEN_WIDTH_PIXELS")]
        public static int ScreenWidthPixels {
            get {
                if (SCREEN_WIDTH_PIXELS_jfieldId == IntPtr.Zero)
                    SCREEN_WIDTH_PIXELS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SCREEN_WIDTH_PIXELS", "I");
                return JNIEnv.GetStaticIntField(class_ref, SCREEN_WIDTH_PIXELS_jfieldId);
            }
            set {
                if (SCREEN_WIDTH_PIXELS_jfieldId == IntPtr.Zero)
                    SCREEN_WIDTH_PIXELS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SCREEN_WIDTH_PIXELS", "I");
                JNIEnv.SetStaticField(class_ref, SCREEN_WIDTH_PIXELS_jfieldId, value);
            }
        }

        /// <summary>
        /// Field IDs for the five static properties, each filled by the first get or set of its
        /// property.
        /// </summary>
        static IntPtr SCREEN_DENSITY_jfieldId;
        static IntPtr SCREEN_HEIGHT_DP_jfieldId;
        static IntPtr SCREEN_HEIGHT_PIXELS_jfieldId;
        static IntPtr SCREEN_WIDTH_DP_jfieldId;
        static IntPtr SCREEN_WIDTH_PIXELS_jfieldId;
        /// <summary>
        /// Holds the Java class handle once FindClass has resolved it; new hides the base member of
        /// the same name.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Passes java_class_handle by ref so the resolved class is stored there and later calls
        /// reuse it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass("in/dormetra/cube/views/ptr/util/PtrLocalDisplay", ref java_class_handle);
            }
        }

        /// <summary>
        /// This override and ThresholdType report this binding's Java class and managed type to the
        /// Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PtrLocalDisplay); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
        /// javaReference.
        /// </summary>
        protected PtrLocalDisplay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        static IntPtr id_designedDP2px_F;
        static IntPtr id_dp2px_F;
        static IntPtr id_init_Landroid_content_Context_;
        static IntPtr id_setPadding_Landroid_view_View_FFFF;
        /// <summary>
        /// Creates a new Java object through its no-argument constructor and attaches it to this
        /// wrapper.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public PtrLocalDisplay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, so creating another would
            // leave two.
            if (Handle != IntPtr.Zero)
                return;
            
            try {
                // A managed subclass needs its own Java counterpart, so the instance is created
                // from GetType() instead of the bound class and cached constructor ID.
                if (GetType () != typeof (PtrLocalDisplay)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }
                // For the exact type, the <init>()V ID is cached like the method IDs above.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Passes the Context to the Java static method init; nothing is returned or kept in this
        /// wrapper.
        /// </summary>
        [Register("init", "(Landroid/content/Context;)V", "")]
        public static unsafe void Init(global::Android.Content.Context p0)
        {
            if (id_init_Landroid_content_Context_ == IntPtr.Zero)
                id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "init", "(Landroid/content/Context;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_init_Landroid_content_Context_, __args);
        }

        /// <summary>
        /// Forwards the view and four floats, in order, to the Java static setPadding; what each
        /// float means is decided on the Java side.
        /// </summary>
        [Register("setPadding", "(Landroid/view/View;FFFF)V", "")]
        public static unsafe void SetPadding(global::Android.Views.View p0, float p1, float p2, float p3, float p4)
        {
            if (id_setPadding_Landroid_view_View_FFFF == IntPtr.Zero)
                id_setPadding_Landroid_view_View_FFFF = JNIEnv.GetStaticMethodID(class_ref, "setPadding", "(Landroid/view/View;FFFF)V");
            // Five slots match the five parameters of (Landroid/view/View;FFFF)V, and their order
            // must follow it.
            JValue* __args = stackalloc JValue[5];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            JNIEnv.CallStaticVoidMethod(class_ref, id_setPadding_Landroid_view_View_FFFF, __args);
        }

    }
}
