/*
 * Exposes a Java update-download controller to managed code through JNI. Each Java method is
 * reached by a managed virtual method that looks up and caches its method ID, packs the arguments
 * into a JValue array and calls into Java. For the reverse direction, a static handler getter
 * named in each Register attribute builds and caches a delegate to a static n_ callback. That
 * callback turns raw JNI handles into managed objects and forwards to the virtual method, so Java
 * can reach overrides in managed subclasses. The shared object comes from Instance, and the nested
 * receiver wraps onReceive in the same way.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace IN.Dormetra.Cube.Update
{
    /// <summary>
    /// Register ties this type to the Java class name. DoNotGenerateAcw = true means no Java
    /// callable wrapper is produced for it, so the Java class it names must already exist at run
    /// time.
    /// </summary>
    [Register("in/dormetra/cube/update/UpdateController", DoNotGenerateAcw = true)]
    public class UpdateController : Java.Lang.Object, IDownLoadListener, IJavaObject, IDisposable
    {
        /// <summary>
        /// Cached reference to the Java class. It stays zero until class_ref is first read, and
        /// FindClass fills it through the ref argument.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// The method IDs stay zero and the delegates stay null until first use. Each is filled
        /// once and then shared by every instance, because they are static.
        /// </summary>
        private static IntPtr id_getInstance;
        private static Delegate cb_beginDownLoad_Ljava_lang_String_;
        private static IntPtr id_beginDownLoad_Ljava_lang_String_;
        private static Delegate cb_beginDownLoad_Ljava_lang_String_Z;
        private static IntPtr id_beginDownLoad_Ljava_lang_String_Z;
        private static Delegate cb_init_Landroid_content_Context_I;
        private static IntPtr id_init_Landroid_content_Context_I;
        private static Delegate cb_onCancel;
        private static IntPtr id_onCancel;
        private static Delegate cb_onDone_ZI;
        private static IntPtr id_onDone_ZI;
        private static Delegate cb_onPercentUpdate_I;
        private static IntPtr id_onPercentUpdate_I;

        /// <summary>
        /// Passing java_class_handle by ref lets FindClass do the lookup once and return the cached
        /// handle on later reads.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("in/dormetra/cube/update/UpdateController", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType decide how every call below is dispatched. When the
        /// runtime type is exactly UpdateController, a normal virtual JNI call is made. For a
        /// managed subclass, a nonvirtual call on this class runs the Java implementation instead
        /// of dispatching back into the managed override, which would recurse.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof (UpdateController); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
        /// takes ownership of javaReference.
        /// </summary>
        protected UpdateController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static UpdateController Instance
        {
            [Register("getInstance", "()Lin/dormetra/cube/update/UpdateController;", "GetGetInstanceHandler")]
            get
            {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "()Lin/dormetra/cube/update/UpdateController;");
                IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance);
                // TransferLocalRef hands the local reference returned by getInstance to the
                // wrapper. The reference is not deleted here.
                return GetObject<UpdateController>(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The runtime calls this getter by the name given in the Register attribute. Caching the
        /// delegate in a static field keeps one instance alive for as long as Java may call it.
        /// </summary>
        private static Delegate GetBeginDownLoad_Ljava_lang_String_Handler()
        {
            if (cb_beginDownLoad_Ljava_lang_String_ == null)
                cb_beginDownLoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_BeginDownLoad_Ljava_lang_String_));
            return cb_beginDownLoad_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls beginDownLoad(String). DoNotTransfer is used because both
        /// references belong to the Java caller's frame and must not be released here.
        /// </summary>
        private static void n_BeginDownLoad_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            UpdateController controller = GetObject<UpdateController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            controller.BeginDownLoad(url);
        }

        [Register("beginDownLoad", "(Ljava/lang/String;)V", "GetBeginDownLoad_Ljava_lang_String_Handler")]
        public virtual unsafe void BeginDownLoad(string p0)
        {
            if (id_beginDownLoad_Ljava_lang_String_ == IntPtr.Zero)
                id_beginDownLoad_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "beginDownLoad", "(Ljava/lang/String;)V");

            // NewString creates a JNI local reference. The finally block deletes it even if the
            // Java call throws, so repeated calls do not pile up local references.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One slot per Java parameter, allocated on the stack; slot order must match the
                // signature (Ljava/lang/String;)V.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(native_p0);

                // Only the virtual path uses the cached ID. The nonvirtual path looks up the
                // method ID on ThresholdClass on every call.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_beginDownLoad_Ljava_lang_String_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "beginDownLoad", "(Ljava/lang/String;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Handler for the two-argument overload. Its distinct JNI signature needs its own delegate
        /// and method ID, separate from the one-argument overload's.
        /// </summary>
        private static Delegate GetBeginDownLoad_Ljava_lang_String_ZHandler()
        {
            if (cb_beginDownLoad_Ljava_lang_String_Z == null)
                cb_beginDownLoad_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, bool>(n_BeginDownLoad_Ljava_lang_String_Z));
            return cb_beginDownLoad_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The Java boolean arrives already as a managed bool, so only the string needs converting
        /// before forwarding.
        /// </summary>
        private static void n_BeginDownLoad_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            UpdateController controller = GetObject<UpdateController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string url = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            controller.BeginDownLoad(url, p1);
        }

        [Register("beginDownLoad", "(Ljava/lang/String;Z)V", "GetBeginDownLoad_Ljava_lang_String_ZHandler")]
        public virtual unsafe void BeginDownLoad(string p0, bool p1)
        {
            if (id_beginDownLoad_Ljava_lang_String_Z == IntPtr.Zero)
                id_beginDownLoad_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "beginDownLoad", "(Ljava/lang/String;Z)V");

            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Two slots, String first and boolean second, matching (Ljava/lang/String;Z)V; a
                // different order would pass values to the wrong parameters.
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(p1);

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_beginDownLoad_Ljava_lang_String_Z, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "beginDownLoad", "(Ljava/lang/String;Z)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Handler for Java calls to init(Context, int), cached in the same way as the others.
        /// </summary>
        private static Delegate GetInit_Landroid_content_Context_IHandler()
        {
            if (cb_init_Landroid_content_Context_I == null)
                cb_init_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_Init_Landroid_content_Context_I));
            return cb_init_Landroid_content_Context_I;
        }

        private static void n_Init_Landroid_content_Context_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            UpdateController controller = GetObject<UpdateController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Context without taking ownership, since the reference belongs to the
            // Java caller.
            Context context = GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            controller.Init(context, p1);
        }

        [Register("init", "(Landroid/content/Context;I)V", "GetInit_Landroid_content_Context_IHandler")]
        public virtual unsafe void Init(Context p0, int p1)
        {
            if (id_init_Landroid_content_Context_I == IntPtr.Zero)
                id_init_Landroid_content_Context_I = JNIEnv.GetMethodID(class_ref, "init", "(Landroid/content/Context;I)V");

            // Unlike BeginDownLoad, no Java string is created here, so no local reference needs
            // deleting. The Context is passed through its existing handle.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_init_Landroid_content_Context_I, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "init", "(Landroid/content/Context;I)V"), args);
        }

        /// <summary>
        /// Handler for the no-argument onCancel, cached on first request.
        /// </summary>
        private static Delegate GetOnCancelHandler()
        {
            if (cb_onCancel == null)
                cb_onCancel = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnCancel));
            return cb_onCancel;
        }

        private static void n_OnCancel(IntPtr jnienv, IntPtr native__this)
        {
            UpdateController controller = GetObject<UpdateController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            controller.OnCancel();
        }

        /// <summary>
        /// With no parameters, no JValue array is built, and the call overloads without arguments
        /// are used.
        /// </summary>
        [Register("onCancel", "()V", "GetOnCancelHandler")]
        public virtual void OnCancel()
        {
            if (id_onCancel == IntPtr.Zero)
                id_onCancel = JNIEnv.GetMethodID(class_ref, "onCancel", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onCancel);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCancel", "()V"));
        }

        private static Delegate GetOnDone_ZIHandler()
        {
            if (cb_onDone_ZI == null)
                cb_onDone_ZI = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, int>(n_OnDone_ZI));
            return cb_onDone_ZI;
        }

        private static void n_OnDone_ZI(IntPtr jnienv, IntPtr native__this, bool p0, int p1)
        {
            UpdateController controller = GetObject<UpdateController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            controller.OnDone(p0, p1);
        }

        [Register("onDone", "(ZI)V", "GetOnDone_ZIHandler")]
        public virtual unsafe void OnDone(bool p0, int p1)
        {
            if (id_onDone_ZI == IntPtr.Zero)
                id_onDone_ZI = JNIEnv.GetMethodID(class_ref, "onDone", "(ZI)V");

            // Slot 0 carries the boolean and slot 1 the int, in the order given by (ZI)V.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onDone_ZI, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDone", "(ZI)V"), args);
        }

        /// <summary>
        /// Handler for onPercentUpdate(int), cached like the others.
        /// </summary>
        private static Delegate GetOnPercentUpdate_IHandler()
        {
            if (cb_onPercentUpdate_I == null)
                cb_onPercentUpdate_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_OnPercentUpdate_I));
            return cb_onPercentUpdate_I;
        }

        private static void n_OnPercentUpdate_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            UpdateController controller = GetObject<UpdateController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            controller.OnPercentUpdate(p0);
        }

        [Register("onPercentUpdate", "(I)V", "GetOnPercentUpdate_IHandler")]
        public virtual unsafe void OnPercentUpdate(int p0)
        {
            if (id_onPercentUpdate_I == IntPtr.Zero)
                id_onPercentUpdate_I = JNIEnv.GetMethodID(class_ref, "onPercentUpdate", "(I)V");

            // A single slot holds the int. The value is passed through unchanged, with no range
            // check on this side.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onPercentUpdate_I, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPercentUpdate", "(I)V"), args);
        }

        /// <summary>
        /// The $ in the Java name marks a nested Java class. It is bound separately from the outer
        /// class and with no Java callable wrapper produced for it.
        /// </summary>
        [Register("in/dormetra/cube/update/UpdateController$CancelBroadcastReceiver", DoNotGenerateAcw = true)]
        public class CancelBroadcastReceiver : BroadcastReceiver
        {
            /// <summary>
            /// The receiver keeps its own class handle and method cache because class_ref resolves
            /// a different Java class than the outer UpdateController.
            /// </summary>
            internal static IntPtr java_class_handle;

            private static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
            private static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("in/dormetra/cube/update/UpdateController$CancelBroadcastReceiver", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof (CancelBroadcastReceiver); }
            }

            /// <summary>
            /// Runtime wrapping constructor, like the outer class's one; transfer controls
            /// ownership of javaReference.
            /// </summary>
            protected CancelBroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The delegate is created once and reused each time the runtime asks for the onReceive
            /// handler.
            /// </summary>
            private static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler()
            {
                if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
                    cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnReceive_Landroid_content_Context_Landroid_content_Intent_));
                return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
            }

            /// <summary>
            /// Entry when Java delivers a broadcast. The Context and Intent are wrapped without
            /// taking ownership before the virtual OnReceive runs.
            /// </summary>
            private static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                CancelBroadcastReceiver receiver = GetObject<CancelBroadcastReceiver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Context context = GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
                Intent intent = GetObject<Intent>(native_p1, JniHandleOwnership.DoNotTransfer);
                receiver.OnReceive(context, intent);
            }

            /// <summary>
            /// Overrides BroadcastReceiver.OnReceive so a managed call goes to the Java class's
            /// onReceive. A managed subclass that overrides it is reached from Java through the n_
            /// callback above.
            /// </summary>
            [Register("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
            public override unsafe void OnReceive(Context p0, Intent p1)
            {
                if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
                    id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");

                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);

                // The same threshold check as the outer class applies: subclasses take the
                // nonvirtual path so the Java onReceive runs rather than re-entering managed code.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), args);
            }
        }
    }
}
