/*
 * Exposes a Java header view, a FrameLayout that receives refresh and position callbacks, and its
 * nested runnable to managed code by forwarding each member across JNI. Each outgoing method looks
 * up its Java method ID on first use and caches it in a static field. It then packs its arguments
 * into a stack array of JValue and calls into Java on the object's Handle. In the other direction,
 * each handler delegate named in a Register attribute lets Java calls reach managed code: the
 * static n_ method finds the managed wrapper for the Java object and invokes the virtual method,
 * so managed overrides run. The ThresholdType comparison in every method picks virtual or
 * non-virtual Java dispatch, which lets managed subclasses call the Java base implementation
 * without looping back into themselves.
 */
namespace IN.Dormetra.Cube.Views.Ptr {
	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']"
	[global::Android.Runtime.Register ("in/dormetra/cube/views/ptr/PtrClassicDefaultHeader", DoNotGenerateAcw=true)]
	public partial class PtrClassicDefaultHeader : global::Android.Widget.FrameLayout, global::IN.Dormetra.Cube.Views.Ptr.IPtrUIHandler {

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; passing it by ref lets
		/// every later read of class_ref reuse the stored value instead of looking the class up
		/// again.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Hides the inherited class_ref so that method and constructor ID lookups in this type
		/// resolve against this Java class rather than against FrameLayout.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/ptr/PtrClassicDefaultHeader", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding and managed
		/// subclasses: every bound method compares GetType() to ThresholdType and, for a subclass,
		/// calls the Java method non-virtually on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PtrClassicDefaultHeader); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists instead of creating one; transfer tells the
		/// wrapper whether it takes over the JNI reference it is given.
		/// </summary>
		protected PtrClassicDefaultHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the two-argument Java constructor; zero means it has not been looked up
		/// yet.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/constructor[@name='PtrClassicDefaultHeader' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PtrClassicDefaultHeader (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, the constructor stops here so
			// that a second Java instance is not created for the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			// Stack space for the JNI arguments, filled in the Java constructor's parameter order:
			// context, then attributes.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass must be backed by its own matching Java type, so creation goes
			// through the managed type and the signature string rather than through this class's
			// cached constructor ID.
			if (GetType () != typeof (PtrClassicDefaultHeader)) {
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this wrapper, which then owns it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments on the object just allocated;
				// the handle is set first, so the object is already tied to this wrapper when the
				// constructor runs.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The first construction of this exact type resolves the constructor ID; later ones
			// reuse the cached value.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			// Exact-type path: allocates an instance of this Java class directly, using the cached
			// constructor ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		/// <summary>
		/// Cached ID of the three-argument constructor, which takes context, attributes and an int.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/constructor[@name='PtrClassicDefaultHeader' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PtrClassicDefaultHeader (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the two-argument constructor when a Java object is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Subclass path, as in the two-argument constructor but with three arguments.
			if (GetType () != typeof (PtrClassicDefaultHeader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		/// <summary>
		/// Cached ID of the one-argument constructor, which takes only a context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/constructor[@name='PtrClassicDefaultHeader' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PtrClassicDefaultHeader (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclass path again; only the context is passed.
			if (GetType () != typeof (PtrClassicDefaultHeader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate that routes Java calls of initViews into managed code; the handler method below
		/// builds it on first request and caches it here.
		/// </summary>
		static Delegate cb_initViews_Landroid_util_AttributeSet_;
		/// <summary>
		/// Named in the Register attribute on InitViews, so the runtime calls this to obtain the
		/// callback it binds to the Java method.
		/// </summary>
		static Delegate GetInitViews_Landroid_util_AttributeSet_Handler ()
		{
			if (cb_initViews_Landroid_util_AttributeSet_ == null)
				cb_initViews_Landroid_util_AttributeSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitViews_Landroid_util_AttributeSet_);
			return cb_initViews_Landroid_util_AttributeSet_;
		}

		/// <summary>
		/// Entry point for calls coming from Java: it turns the raw this and argument references
		/// into managed objects, then calls the virtual InitViews so that a managed override runs.
		/// </summary>
		static void n_InitViews_Landroid_util_AttributeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both references belong to the calling Java frame; the wrappers
			// must not release them.
			global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.IAttributeSet p0 = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitViews (p0);
		}

		static IntPtr id_initViews_Landroid_util_AttributeSet_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/method[@name='initViews' and count(parameter)=1 and parameter[1][@type='android.util.AttributeSet']]"
		[Register ("initViews", "(Landroid/util/AttributeSet;)V", "GetInitViews_Landroid_util_AttributeSet_Handler")]
		protected virtual unsafe void InitViews (global::Android.Util.IAttributeSet p0)
		{
			// Lazy lookup of the method ID, as in the constructors; zero means it has not been
			// resolved yet.
			if (id_initViews_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_initViews_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "initViews", "(Landroid/util/AttributeSet;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For the exact type this is a normal virtual Java call. For a managed subclass, a
			// virtual call would come back through the registered callback into the subclass
			// override, so a base call from that override would recurse. Calling non-virtually on
			// ThresholdClass runs this Java class's own implementation instead. The non-virtual
			// branch looks up its method ID on every call rather than caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_initViews_Landroid_util_AttributeSet_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initViews", "(Landroid/util/AttributeSet;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for Java calls of onUIPositionChange, built once by the handler
		/// method below.
		/// </summary>
		static Delegate cb_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		static Delegate GetOnUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_Handler ()
		{
			if (cb_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ == null)
				cb_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, sbyte, IntPtr>) n_OnUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_);
			return cb_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		}

		/// <summary>
		/// Java's boolean and byte arrive as bool and sbyte, matching the Z and B in the signature.
		/// Only the layout and indicator references need wrapping before the virtual call.
		/// </summary>
		static void n_OnUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, sbyte p2, IntPtr native_p3)
		{
			global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator p3 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnUIPositionChange (p0, p1, p2, p3);
		}

		static IntPtr id_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/method[@name='onUIPositionChange' and count(parameter)=4 and parameter[1][@type='in.dormetra.cube.views.ptr.PtrFrameLayout'] and parameter[2][@type='boolean'] and parameter[3][@type='byte'] and parameter[4][@type='in.dormetra.cube.views.ptr.indicator.PtrIndicator']]"
		[Register ("onUIPositionChange", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;ZBLin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V", "GetOnUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_Handler")]
		public virtual unsafe void OnUIPositionChange (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0, bool p1, sbyte p2, global::IN.Dormetra.Cube.Views.Ptr.Indicator.PtrIndicator p3)
		{
			// First call resolves the four-parameter method ID; later calls reuse it.
			if (id_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ == IntPtr.Zero)
				id_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_ = JNIEnv.GetMethodID (class_ref, "onUIPositionChange", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;ZBLin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V");
			// Four arguments in Java parameter order: layout, flag, byte value, indicator.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Same dispatch rule as InitViews: virtual for this exact type, non-virtual on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUIPositionChange", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;ZBLin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for Java calls of onUIRefreshBegin.
		/// </summary>
		static Delegate cb_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		static Delegate GetOnUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler ()
		{
			if (cb_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == null)
				cb_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_);
			return cb_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		}

		/// <summary>
		/// Wraps the layout argument and forwards the Java call to the virtual OnUIRefreshBegin.
		/// </summary>
		static void n_OnUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUIRefreshBegin (p0);
		}

		static IntPtr id_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/method[@name='onUIRefreshBegin' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.PtrFrameLayout']]"
		[Register ("onUIRefreshBegin", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler")]
		public virtual unsafe void OnUIRefreshBegin (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0)
		{
			// Cached method ID for onUIRefreshBegin, resolved on the first call.
			if (id_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
				id_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (class_ref, "onUIRefreshBegin", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUIRefreshBegin", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for Java calls of onUIRefreshComplete.
		/// </summary>
		static Delegate cb_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		static Delegate GetOnUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler ()
		{
			if (cb_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == null)
				cb_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_);
			return cb_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		}

		/// <summary>
		/// Wraps the layout argument and forwards the call to the virtual OnUIRefreshComplete.
		/// </summary>
		static void n_OnUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUIRefreshComplete (p0);
		}

		static IntPtr id_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/method[@name='onUIRefreshComplete' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.PtrFrameLayout']]"
		[Register ("onUIRefreshComplete", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler")]
		public virtual unsafe void OnUIRefreshComplete (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0)
		{
			// Cached method ID for onUIRefreshComplete, resolved on the first call.
			if (id_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
				id_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (class_ref, "onUIRefreshComplete", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUIRefreshComplete", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for Java calls of onUIRefreshPrepare.
		/// </summary>
		static Delegate cb_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		static Delegate GetOnUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler ()
		{
			if (cb_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == null)
				cb_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_);
			return cb_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		}

		/// <summary>
		/// Wraps the layout argument and forwards the call to the virtual OnUIRefreshPrepare.
		/// </summary>
		static void n_OnUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUIRefreshPrepare (p0);
		}

		static IntPtr id_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/method[@name='onUIRefreshPrepare' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.PtrFrameLayout']]"
		[Register ("onUIRefreshPrepare", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler")]
		public virtual unsafe void OnUIRefreshPrepare (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0)
		{
			// Cached method ID for onUIRefreshPrepare, resolved on the first call.
			if (id_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
				id_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (class_ref, "onUIRefreshPrepare", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUIRefreshPrepare", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for Java calls of onUIReset.
		/// </summary>
		static Delegate cb_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		static Delegate GetOnUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler ()
		{
			if (cb_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == null)
				cb_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_);
			return cb_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		}

		/// <summary>
		/// Wraps the layout argument and forwards the call to the virtual OnUIReset.
		/// </summary>
		static void n_OnUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUIReset (p0);
		}

		static IntPtr id_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/method[@name='onUIReset' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.ptr.PtrFrameLayout']]"
		[Register ("onUIReset", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler")]
		public virtual unsafe void OnUIReset (global::IN.Dormetra.Cube.Views.Ptr.PtrFrameLayout p0)
		{
			// Cached method ID for onUIReset, resolved on the first call.
			if (id_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ == IntPtr.Zero)
				id_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ = JNIEnv.GetMethodID (class_ref, "onUIReset", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUIReset", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for Java calls of setLastUpdateTimeKey.
		/// </summary>
		static Delegate cb_setLastUpdateTimeKey_Ljava_lang_String_;
		static Delegate GetSetLastUpdateTimeKey_Ljava_lang_String_Handler ()
		{
			if (cb_setLastUpdateTimeKey_Ljava_lang_String_ == null)
				cb_setLastUpdateTimeKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastUpdateTimeKey_Ljava_lang_String_);
			return cb_setLastUpdateTimeKey_Ljava_lang_String_;
		}

		static void n_SetLastUpdateTimeKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; the Java reference stays with the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLastUpdateTimeKey (p0);
		}

		static IntPtr id_setLastUpdateTimeKey_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/method[@name='setLastUpdateTimeKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLastUpdateTimeKey", "(Ljava/lang/String;)V", "GetSetLastUpdateTimeKey_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLastUpdateTimeKey (string p0)
		{
			// Cached method ID for setLastUpdateTimeKey, resolved on the first call.
			if (id_setLastUpdateTimeKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setLastUpdateTimeKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLastUpdateTimeKey", "(Ljava/lang/String;)V");
			// Converts the managed string into a new Java string, a local reference that this
			// method owns and must free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLastUpdateTimeKey_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastUpdateTimeKey", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so each call releases the local reference it
				// created and repeated calls do not pile up references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls of setLastUpdateTimeRelateObject.
		/// </summary>
		static Delegate cb_setLastUpdateTimeRelateObject_Ljava_lang_Object_;
		static Delegate GetSetLastUpdateTimeRelateObject_Ljava_lang_Object_Handler ()
		{
			if (cb_setLastUpdateTimeRelateObject_Ljava_lang_Object_ == null)
				cb_setLastUpdateTimeRelateObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastUpdateTimeRelateObject_Ljava_lang_Object_);
			return cb_setLastUpdateTimeRelateObject_Ljava_lang_Object_;
		}

		static void n_SetLastUpdateTimeRelateObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a plain Java.Lang.Object, since the Java parameter type
			// is java.lang.Object.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLastUpdateTimeRelateObject (p0);
		}

		static IntPtr id_setLastUpdateTimeRelateObject_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/method[@name='setLastUpdateTimeRelateObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setLastUpdateTimeRelateObject", "(Ljava/lang/Object;)V", "GetSetLastUpdateTimeRelateObject_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetLastUpdateTimeRelateObject (global::Java.Lang.Object p0)
		{
			// Cached method ID for setLastUpdateTimeRelateObject, resolved on the first call.
			if (id_setLastUpdateTimeRelateObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_setLastUpdateTimeRelateObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setLastUpdateTimeRelateObject", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLastUpdateTimeRelateObject_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastUpdateTimeRelateObject", "(Ljava/lang/Object;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for Java calls of setRotateAniTime.
		/// </summary>
		static Delegate cb_setRotateAniTime_I;
		static Delegate GetSetRotateAniTime_IHandler ()
		{
			if (cb_setRotateAniTime_I == null)
				cb_setRotateAniTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRotateAniTime_I);
			return cb_setRotateAniTime_I;
		}

		/// <summary>
		/// The int is a primitive, so it is passed straight through with no wrapping.
		/// </summary>
		static void n_SetRotateAniTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRotateAniTime (p0);
		}

		static IntPtr id_setRotateAniTime_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader']/method[@name='setRotateAniTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRotateAniTime", "(I)V", "GetSetRotateAniTime_IHandler")]
		public virtual unsafe void SetRotateAniTime (int p0)
		{
			// Cached method ID for setRotateAniTime, resolved on the first call.
			if (id_setRotateAniTime_I == IntPtr.Zero)
				id_setRotateAniTime_I = JNIEnv.GetMethodID (class_ref, "setRotateAniTime", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRotateAniTime_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotateAniTime", "(I)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader.LastUpdateTimeUpdater']"
		[global::Android.Runtime.Register ("in/dormetra/cube/views/ptr/PtrClassicDefaultHeader$LastUpdateTimeUpdater", DoNotGenerateAcw=true)]
		public partial class LastUpdateTimeUpdater : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Class handle cache for the nested Java class, kept separate from the outer class's
			/// handle.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ in the JNI name marks a nested Java class inside
					// PtrClassicDefaultHeader.
					return JNIEnv.FindClass ("in/dormetra/cube/views/ptr/PtrClassicDefaultHeader$LastUpdateTimeUpdater", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold values for the nested class, used by Run to choose between virtual and
			/// non-virtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (PtrClassicDefaultHeader.LastUpdateTimeUpdater); }
			}

			/// <summary>
			/// Wraps an existing Java runnable instance; transfer decides who owns the reference.
			/// </summary>
			protected LastUpdateTimeUpdater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached callback delegate that lets Java calls of run reach a managed override.
			/// </summary>
			static Delegate cb_run;
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Finds the managed wrapper for the Java runnable and calls its virtual Run.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader.LastUpdateTimeUpdater __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Ptr.PtrClassicDefaultHeader.LastUpdateTimeUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}

			static IntPtr id_run;
			// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.views.ptr']/class[@name='PtrClassicDefaultHeader.LastUpdateTimeUpdater']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				// Cached method ID for run, resolved on the first call.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// run takes no parameters, so both branches call without an argument array; the
				// dispatch rule is the same as in the outer class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}
	}
}
