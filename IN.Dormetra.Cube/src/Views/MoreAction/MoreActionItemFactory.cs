/*
 * Exposes a Java factory object to C# by forwarding each member across JNI. The Java class is
 * looked up once and cached, and method and field IDs are resolved on first use. Every call goes
 * through the object's Handle. The mMoreActionItems field is read and written directly, while List
 * and the two Add overloads call the Java methods getList and add. Each overridable member has a
 * static callback, reached by name from its Register attribute, so a Java call on an instance of a
 * managed subclass lands in the C# override. Both Add overloads return a factory, so calls can be
 * chained.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace IN.Dormetra.Cube.Views.MoreAction
{
    [Register("in/dormetra/cube/views/moreAction/MoreActionItemFactory", DoNotGenerateAcw = true)]
    public class MoreActionItemFactory : Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class through JNIEnv.FindClass, which stores the found handle in
        /// java_class_handle so later reads skip the lookup.
        /// </summary>
        internal static nint class_ref
        {
            get
            {
                return JNIEnv.FindClass("in/dormetra/cube/views/moreAction/MoreActionItemFactory", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where managed dispatch stops. Members compare
        /// GetType() with ThresholdType to choose between a virtual and a non-virtual JNI call.
        /// </summary>
        protected override nint ThresholdClass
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
                return typeof (MoreActionItemFactory);
            }
        }

        /// <summary>
        /// JNI field ID for mMoreActionItems. It stays zero until the first get or set resolves it,
        /// and both accessors share it.
        /// </summary>
        private static nint mMoreActionItems_jfieldId;

        [Register("mMoreActionItems")]
        protected global::System.Collections.IList MMoreActionItems
        {
            get
            {
                // The Java field is read directly, without going through any Java method, and its
                // ID is resolved lazily against class_ref.
                if (mMoreActionItems_jfieldId == global::System.IntPtr.Zero)
                    mMoreActionItems_jfieldId = JNIEnv.GetFieldID(class_ref, "mMoreActionItems", "Ljava/util/List;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, mMoreActionItems_jfieldId);
                // TransferLocalRef hands the local reference returned by GetObjectField to the
                // list wrapper, which then becomes responsible for it.
                return JavaList.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (mMoreActionItems_jfieldId == global::System.IntPtr.Zero)
                    mMoreActionItems_jfieldId = JNIEnv.GetFieldID(class_ref, "mMoreActionItems", "Ljava/util/List;");
                // ToLocalJniHandle yields a local reference to a Java list for the value, which is
                // what the field of type java.util.List needs.
                IntPtr native_value = JavaList.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, mMoreActionItems_jfieldId, native_value);
                }
                finally
                {
                    // Once SetField has stored the object in the field, the local reference is no
                    // longer needed. It is released in finally so it is not leaked even when
                    // SetField throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cache slot filled by FindClass inside class_ref; zero until the class is first used.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Used when a Java object already exists: the instance takes over the given reference as
        /// transfer directs and creates no new Java object.
        /// </summary>
        protected MoreActionItemFactory(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor ID for the no-argument Java constructor, resolved on the first direct
        /// construction of this exact type.
        /// </summary>
        private static IntPtr id_ctor;
        [Register(".ctor", "()V", "")]
        public MoreActionItemFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java side created this object first and the peer is
            // already bound, so a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;
            // For a managed subclass, the Java instance is created from the subclass's own
            // registered Java type so that Java-side calls reach its overrides.
            if (GetType() != typeof (MoreActionItemFactory))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
            }
            else
            {
                // For this exact type the cached constructor of the bound class is used.
                // StartCreateInstance and FinishCreateInstance must run in this order, with the
                // handle set between them.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
            }
        }

        private static Delegate cb_getList;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of List. The delegate around n_GetList is
        /// built once and cached in cb_getList.
        /// </summary>
        private static Delegate GetGetListHandler()
        {
            if (cb_getList == null)
                cb_getList = JNINativeWrapper.CreateDelegate(new Func<nint, nint, nint>(n_GetList));
            return cb_getList;
        }

        /// <summary>
        /// Entry point from Java for getList on a managed peer. It finds the peer for the Java this
        /// without taking ownership of the reference and reads its List property.
        /// </summary>
        private static IntPtr n_GetList(IntPtr jnienv, IntPtr native__this)
        {
            MoreActionItemFactory __this = global::Java.Lang.Object.GetObject<MoreActionItemFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed list is converted to a new local reference to a Java list, which is what
            // Java receives as the return value.
            return JavaList<MoreActionItem>.ToLocalJniHandle(__this.List);
        }
#pragma warning restore 0169

        private static IntPtr id_getList;
        /// <summary>
        /// Each read calls getList again and wraps the returned list, so the value reflects the
        /// Java list at the time of the call.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<MoreActionItem> List
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.moreAction']/class[@name='MoreActionItemFactory']/method[@name='getList' and count(parameter)=0]"
            [Register("getList", "()Ljava/util/List;", "GetGetListHandler")]
            get
            {
                if (id_getList == IntPtr.Zero)
                    id_getList = JNIEnv.GetMethodID(class_ref, "getList", "()Ljava/util/List;");
                // For this exact type a normal virtual call is made. For a subclass the call goes
                // non-virtually to the getList of ThresholdClass, so a C# override that reads
                // base.List reaches the Java code instead of dispatching back into itself.
                if (GetType() == ThresholdType)
                    return JavaList<MoreActionItem>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getList), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList<MoreActionItem>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate cb_add_Lin_dormetra_cube_views_moreAction_MoreActionItem_;
#pragma warning disable 0169
        private static Delegate GetAdd_Lin_dormetra_cube_views_moreAction_MoreActionItem_Handler()
        {
            if (cb_add_Lin_dormetra_cube_views_moreAction_MoreActionItem_ == null)
                cb_add_Lin_dormetra_cube_views_moreAction_MoreActionItem_ = JNINativeWrapper.CreateDelegate(new Func<nint, nint, nint, nint>(n_Add_Lin_dormetra_cube_views_moreAction_MoreActionItem_));
            return cb_add_Lin_dormetra_cube_views_moreAction_MoreActionItem_;
        }

        /// <summary>
        /// Bridge for add(MoreActionItem). It maps both the receiver and the argument to managed
        /// peers without taking ownership of Java's references, then calls the C# Add.
        /// </summary>
        private static IntPtr n_Add_Lin_dormetra_cube_views_moreAction_MoreActionItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MoreActionItemFactory __this = global::Java.Lang.Object.GetObject<MoreActionItemFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            MoreActionItem p0 = global::Java.Lang.Object.GetObject<MoreActionItem>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The factory returned by the managed Add goes back to Java as a local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Add(p0));
            return __ret;
        }
#pragma warning restore 0169

        private static IntPtr id_add_Lin_dormetra_cube_views_moreAction_MoreActionItem_;
        // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.moreAction']/class[@name='MoreActionItemFactory']/method[@name='add' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.moreAction.MoreActionItem']]"
        [Register("add", "(Lin/dormetra/cube/views/moreAction/MoreActionItem;)Lin/dormetra/cube/views/moreAction/MoreActionItemFactory;", "GetAdd_Lin_dormetra_cube_views_moreAction_MoreActionItem_Handler")]
        public virtual unsafe MoreActionItemFactory Add(MoreActionItem p0)
        {
            // The method ID is cached on the first call. The stack-allocated argument array has
            // exactly one slot, matching the single parameter in the signature.
            if (id_add_Lin_dormetra_cube_views_moreAction_MoreActionItem_ == IntPtr.Zero)
                id_add_Lin_dormetra_cube_views_moreAction_MoreActionItem_ = JNIEnv.GetMethodID(class_ref, "add", "(Lin/dormetra/cube/views/moreAction/MoreActionItem;)Lin/dormetra/cube/views/moreAction/MoreActionItemFactory;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            global::IN.Dormetra.Cube.Views.MoreAction.MoreActionItemFactory __ret;
            // The dispatch rule is the same as for List. The subclass path looks up the method ID
            // on ThresholdClass on each call rather than using the cached ID.
            if (GetType() == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.MoreAction.MoreActionItemFactory>(JNIEnv.CallObjectMethod(Handle, id_add_Lin_dormetra_cube_views_moreAction_MoreActionItem_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.MoreAction.MoreActionItemFactory>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "add", "(Lin/dormetra/cube/views/moreAction/MoreActionItem;)Lin/dormetra/cube/views/moreAction/MoreActionItemFactory;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        private static Delegate cb_add_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_;
#pragma warning disable 0169
        private static Delegate GetAdd_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_Handler()
        {
            if (cb_add_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_ == null)
                cb_add_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_ = JNINativeWrapper.CreateDelegate(new Func<nint, nint, int, nint, nint, nint>(n_Add_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_));
            return cb_add_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_;
        }

        /// <summary>
        /// Bridge for the three-argument add. The int is passed as is, the Java string is copied
        /// into a managed string, and the listener is mapped to its managed peer before the C# Add
        /// runs.
        /// </summary>
        private static IntPtr n_Add_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            MoreActionItemFactory __this = global::Java.Lang.Object.GetObject<MoreActionItemFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            IMoreActionClickListener p2 = global::Java.Lang.Object.GetObject<IMoreActionClickListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            // The returned factory goes back to Java as a local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Add(p0, p1, p2));
            return __ret;
        }
#pragma warning restore 0169

        private static IntPtr id_add_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.moreAction']/class[@name='MoreActionItemFactory']/method[@name='add' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='in.dormetra.cube.views.moreAction.MoreActionClickListener']]"
        [Register("add", "(ILjava/lang/String;Lin/dormetra/cube/views/moreAction/MoreActionClickListener;)Lin/dormetra/cube/views/moreAction/MoreActionItemFactory;", "GetAdd_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_Handler")]
        public virtual unsafe MoreActionItemFactory Add(int p0, string p1, IMoreActionClickListener p2)
        {
            if (id_add_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_ == IntPtr.Zero)
                id_add_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_ = JNIEnv.GetMethodID(class_ref, "add", "(ILjava/lang/String;Lin/dormetra/cube/views/moreAction/MoreActionClickListener;)Lin/dormetra/cube/views/moreAction/MoreActionItemFactory;");
            // Creates a Java string local reference for p1. It must stay alive until the JNI call
            // below has returned.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Arguments are packed in signature order: int, String, then listener. Reordering
                // them would not match the JNI method descriptor.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(p2);
                global::IN.Dormetra.Cube.Views.MoreAction.MoreActionItemFactory __ret;
                // Virtual call for this exact type; for subclasses, a non-virtual call to the add
                // of ThresholdClass so base calls do not re-enter the override.
                if (GetType() == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.MoreAction.MoreActionItemFactory>(JNIEnv.CallObjectMethod(Handle, id_add_ILjava_lang_String_Lin_dormetra_cube_views_moreAction_MoreActionClickListener_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.MoreAction.MoreActionItemFactory>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "add", "(ILjava/lang/String;Lin/dormetra/cube/views/moreAction/MoreActionClickListener;)Lin/dormetra/cube/views/moreAction/MoreActionItemFactory;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // Deletes the string reference whether the call returns or throws.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }
    }
}
