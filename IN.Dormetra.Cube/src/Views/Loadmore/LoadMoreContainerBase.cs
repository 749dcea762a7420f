/*
 * Wraps an abstract Java LinearLayout subclass so that .NET code can construct it, call its Java
 * methods and read or write its Java int field through JNI. Each forwarding method looks up a JNI
 * method ID on first use and caches it, then calls into Java. It makes a virtual call when the
 * object is exactly this wrapper type and a nonvirtual call when the object is a managed subclass.
 * In the other direction, each Get...Handler builds and caches a delegate around a static n_
 * method. That method turns raw JNI handles back into managed objects and invokes the matching
 * virtual or abstract member, so managed overrides run when Java calls them. All caches are static
 * and shared by every instance.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace IN.Dormetra.Cube.Views.Loadmore {
	/// <java-name>
	/// in/dormetra/cube/views/loadmore/LoadMoreContainerBase
	/// </java-name>
	[global::Android.Runtime.Register ("in/dormetra/cube/views/loadmore/LoadMoreContainerBase", DoNotGenerateAcw=true)]
	public abstract class LoadMoreContainerBase : global::Android.Widget.LinearLayout, global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer {
		/// <summary>
		/// Cached JNI field ID for the Java int field mVisibleThreshold. It stays zero until
		/// MVisibleThreshold is first read or written.
		/// </summary>
		static IntPtr mVisibleThreshold_jfieldId;

		/// <summary>
		/// Class reference filled in by JNIEnv.FindClass on the first access of class_ref and
		/// reused afterwards. It is passed by ref so that the lookup happens once.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method-ID and field-ID lookup below starts from this class reference, so it must
		/// resolve before any Java call on this type can be made.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/loadmore/LoadMoreContainerBase", ref java_class_handle);
			}
		}

		/// <summary>
		/// The forwarding methods pass this Java class to the nonvirtual call path and look the
		/// method up on it, so that path always reaches this class's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each forwarding method compares GetType() with this value. If they are equal, the object
		/// is exactly this wrapper and a normal virtual Java call is made. If they differ, a
		/// managed subclass is calling and the nonvirtual path is taken instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LoadMoreContainerBase); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer states whether
		/// this wrapper takes over the incoming reference.
		/// </summary>
		protected LoadMoreContainerBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID, used only when the object being built is exactly
		/// LoadMoreContainerBase.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Creates the Java peer for construction from a Context alone. The base call passes a null
		/// handle, so no Java object exists until this body runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LoadMoreContainerBase (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and this wrapper
			// is being attached to it. In that case a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The argument array lives on the stack, which is enough because both create calls
				// finish before this constructor returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java object is built from GetType() and the
				// signature string. The Java peer is then the one matching the subclass, not the
				// base Java class.
				if (GetType () != typeof (LoadMoreContainerBase)) {
					// SetHandle takes the local reference from StartCreateInstance before
					// FinishCreateInstance runs the Java constructor, so the wrapper is bound to
					// its peer while that constructor executes.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is looked up once on class_ref and cached
				// for later instances.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		/// <summary>
		/// Follows the same creation sequence as the Context-only constructor, with a two-element
		/// argument array that carries the attribute set second.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe LoadMoreContainerBase (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early, as above, when a Java peer already exists for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Subclass path: the signature string must match the one in the Register
				// attribute, or no matching Java constructor is found.
				if (GetType () != typeof (LoadMoreContainerBase)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// The exact-type constructor ID is cached separately from the one-argument
				// overload, because the two signatures resolve to different Java constructors.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazily filled caches for callback delegates (cb_) and Java method IDs (id_). Each is set
		/// on first use and then shared by all instances. The three abstract members have only a
		/// cb_ field, because the code here never calls them in Java.
		/// </summary>
		static Delegate cb_addFooterView_Landroid_view_View_;
		static Delegate cb_loadMoreError_ILjava_lang_String_;
		static IntPtr id_loadMoreError_ILjava_lang_String_;
		static Delegate cb_loadMoreFinish_ZZ;
		static IntPtr id_loadMoreFinish_ZZ;
		static Delegate cb_onReachBottom;
		static IntPtr id_onReachBottom;
		static Delegate cb_removeFooterView_Landroid_view_View_;
		static Delegate cb_retrieveListView;
		static Delegate cb_setAutoLoadMore_Z;
		static IntPtr id_setAutoLoadMore_Z;
		static Delegate cb_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_;
		static IntPtr id_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_;
		static Delegate cb_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_;
		static IntPtr id_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_;
		static Delegate cb_setLoadMoreView_Landroid_view_View_;
		static IntPtr id_setLoadMoreView_Landroid_view_View_;
		static Delegate cb_setShowLoadingForFirstPage_Z;
		static IntPtr id_setShowLoadingForFirstPage_Z;
		static Delegate cb_setVisibleThreshold_I;
		static IntPtr id_setVisibleThreshold_I;
		static Delegate cb_useDefaultFooter;
		static IntPtr id_useDefaultFooter;
		static Delegate cb_useDefaultHeader;
		static IntPtr id_useDefaultHeader;

		/// <summary>
		/// Java reaches this through GetAddFooterView_Landroid_view_View_Handler. A concrete
		/// subclass must supply the body, since nothing here forwards it to Java.
		/// </summary>
		[global::Android.Runtime.Register ("addFooterView", "(Landroid/view/View;)V", "GetAddFooterView_Landroid_view_View_Handler")]
		protected abstract void AddFooterView (global::Android.Views.View p0);

		/// <summary>
		/// Counterpart of AddFooterView, reached from Java the same way through its own handler.
		/// </summary>
		[global::Android.Runtime.Register ("removeFooterView", "(Landroid/view/View;)V", "GetRemoveFooterView_Landroid_view_View_Handler")]
		protected abstract void RemoveFooterView (global::Android.Views.View p0);

		/// <summary>
		/// The result is handed back to Java by n_RetrieveListView as a local reference. The
		/// declared type is Java.Lang.Object, so any Java object may be returned.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveListView", "()Ljava/lang/Object;", "GetRetrieveListViewHandler")]
		protected abstract global::Java.Lang.Object RetrieveListView ();

		/// <summary>
		/// Reads and writes the Java field directly rather than through a method, so no Java code
		/// runs on either access. The field ID is resolved by whichever accessor runs first.
		/// </summary>
		[global::Android.Runtime.Register ("mVisibleThreshold")]
		protected int MVisibleThreshold {
			get {
				if (mVisibleThreshold_jfieldId == IntPtr.Zero)
					mVisibleThreshold_jfieldId = JNIEnv.GetFieldID (class_ref, "mVisibleThreshold", "I");
				// The value is fetched from the Java object on every get and is not kept on the
				// managed side.
				return JNIEnv.GetIntField (Handle, mVisibleThreshold_jfieldId);
			}
			set {
				if (mVisibleThreshold_jfieldId == IntPtr.Zero)
					mVisibleThreshold_jfieldId = JNIEnv.GetFieldID (class_ref, "mVisibleThreshold", "I");
				// Writes straight into the Java field, bypassing SetVisibleThreshold and any logic
				// the Java setter has.
				JNIEnv.SetField (Handle, mVisibleThreshold_jfieldId, value);
			}
		}

		/// <summary>
		/// Returns the delegate through which Java calls AddFooterView.
		/// JNINativeWrapper.CreateDelegate builds it once and the same delegate is reused
		/// afterwards.
		/// </summary>
		static Delegate GetAddFooterView_Landroid_view_View_Handler ()
		{
			if (cb_addFooterView_Landroid_view_View_ == null)
				cb_addFooterView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFooterView_Landroid_view_View_);
			return cb_addFooterView_Landroid_view_View_;
		}

		/// <summary>
		/// Called from Java with raw handles. DoNotTransfer leaves the references owned by the
		/// caller, so nothing here deletes them.
		/// </summary>
		static void n_AddFooterView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's implementation of the abstract method.
			__this.AddFooterView (p0);
		}

		/// <summary>
		/// Follows the same lazy cache pattern, here for a callback that takes an int and a Java
		/// string.
		/// </summary>
		static Delegate GetLoadMoreError_ILjava_lang_String_Handler ()
		{
			if (cb_loadMoreError_ILjava_lang_String_ == null)
				cb_loadMoreError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_LoadMoreError_ILjava_lang_String_);
			return cb_loadMoreError_ILjava_lang_String_;
		}

		static void n_LoadMoreError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string into a managed string, so the override receives ordinary
			// .NET text.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadMoreError (p0, p1);
		}

		/// <summary>
		/// Forwards an int and a string to the Java loadMoreError method.
		/// </summary>
		[global::Android.Runtime.Register ("loadMoreError", "(ILjava/lang/String;)V", "GetLoadMoreError_ILjava_lang_String_Handler")]
		public virtual unsafe void LoadMoreError (int p0, string p1)
		{
			if (id_loadMoreError_ILjava_lang_String_ == IntPtr.Zero)
				id_loadMoreError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadMoreError", "(ILjava/lang/String;)V");
			// NewString creates a local reference that this method owns. The finally block deletes
			// it whether or not the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For the exact type, a virtual call honours any Java override. For a subclass, a
				// nonvirtual call on ThresholdClass makes a managed override that calls base reach
				// the Java code, instead of looping back through the n_ callback into itself. The
				// nonvirtual method ID is looked up on each call, not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadMoreError_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadMoreError", "(ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetLoadMoreFinish_ZZHandler ()
		{
			if (cb_loadMoreFinish_ZZ == null)
				cb_loadMoreFinish_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_LoadMoreFinish_ZZ);
			return cb_loadMoreFinish_ZZ;
		}

		/// <summary>
		/// The two JNI booleans arrive as bool and are passed straight through with no conversion.
		/// </summary>
		static void n_LoadMoreFinish_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadMoreFinish (p0, p1);
		}

		/// <summary>
		/// Forwards both flags to Java loadMoreFinish, using the same virtual-or-nonvirtual choice
		/// as LoadMoreError. No references are created, so there is nothing to clean up.
		/// </summary>
		[global::Android.Runtime.Register ("loadMoreFinish", "(ZZ)V", "GetLoadMoreFinish_ZZHandler")]
		public virtual unsafe void LoadMoreFinish (bool p0, bool p1)
		{
			if (id_loadMoreFinish_ZZ == IntPtr.Zero)
				id_loadMoreFinish_ZZ = JNIEnv.GetMethodID (class_ref, "loadMoreFinish", "(ZZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadMoreFinish_ZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadMoreFinish", "(ZZ)V"), __args);
		}

		static Delegate GetOnReachBottomHandler ()
		{
			if (cb_onReachBottom == null)
				cb_onReachBottom = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReachBottom);
			return cb_onReachBottom;
		}

		/// <summary>
		/// Java's onReachBottom entry into managed code, so a managed override of OnReachBottom
		/// runs here.
		/// </summary>
		static void n_OnReachBottom (IntPtr jnienv, IntPtr native__this)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReachBottom ();
		}

		/// <summary>
		/// Protected, so from .NET only this class and its subclasses invoke it. With no arguments,
		/// the argument-free call overloads are used.
		/// </summary>
		[global::Android.Runtime.Register ("onReachBottom", "()V", "GetOnReachBottomHandler")]
		protected virtual void OnReachBottom ()
		{
			if (id_onReachBottom == IntPtr.Zero)
				id_onReachBottom = JNIEnv.GetMethodID (class_ref, "onReachBottom", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onReachBottom);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReachBottom", "()V"));
		}

		static Delegate GetRemoveFooterView_Landroid_view_View_Handler ()
		{
			if (cb_removeFooterView_Landroid_view_View_ == null)
				cb_removeFooterView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFooterView_Landroid_view_View_);
			return cb_removeFooterView_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the view handle as an Android View with DoNotTransfer, leaving the Java reference
		/// with the caller.
		/// </summary>
		static void n_RemoveFooterView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFooterView (p0);
		}

		static Delegate GetRetrieveListViewHandler ()
		{
			if (cb_retrieveListView == null)
				cb_retrieveListView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveListView);
			return cb_retrieveListView;
		}

		/// <summary>
		/// Converts the managed result back into a JNI handle for Java to receive.
		/// </summary>
		static IntPtr n_RetrieveListView (IntPtr jnienv, IntPtr native__this)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference to the result's Java peer, which is
			// returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.RetrieveListView ());
		}

		static Delegate GetSetAutoLoadMore_ZHandler ()
		{
			if (cb_setAutoLoadMore_Z == null)
				cb_setAutoLoadMore_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoLoadMore_Z);
			return cb_setAutoLoadMore_Z;
		}

		/// <summary>
		/// A managed override of SetAutoLoadMore receives the flag here when Java calls
		/// setAutoLoadMore.
		/// </summary>
		static void n_SetAutoLoadMore_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAutoLoadMore (p0);
		}

		/// <summary>
		/// Forwards the flag to Java setAutoLoadMore with the usual exact-type check.
		/// </summary>
		[global::Android.Runtime.Register ("setAutoLoadMore", "(Z)V", "GetSetAutoLoadMore_ZHandler")]
		public virtual unsafe void SetAutoLoadMore (bool p0)
		{
			if (id_setAutoLoadMore_Z == IntPtr.Zero)
				id_setAutoLoadMore_Z = JNIEnv.GetMethodID (class_ref, "setAutoLoadMore", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAutoLoadMore_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoLoadMore", "(Z)V"), __args);
		}

		static Delegate GetSetLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_Handler ()
		{
			if (cb_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_ == null)
				cb_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_);
			return cb_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_;
		}

		/// <summary>
		/// Handles the Java callback for setLoadMoreHandler.
		/// </summary>
		static void n_SetLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the handle as the ILoadMoreHandler interface, so the override receives an
			// object it can call through that interface.
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadMoreHandler (p0);
		}

		/// <summary>
		/// The interface argument is passed to Java as its JNI handle inside the JValue.
		/// </summary>
		[global::Android.Runtime.Register ("setLoadMoreHandler", "(Lin/dormetra/cube/views/loadmore/LoadMoreHandler;)V", "GetSetLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_Handler")]
		public virtual unsafe void SetLoadMoreHandler (global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreHandler p0)
		{
			if (id_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_ == IntPtr.Zero)
				id_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_ = JNIEnv.GetMethodID (class_ref, "setLoadMoreHandler", "(Lin/dormetra/cube/views/loadmore/LoadMoreHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadMoreHandler", "(Lin/dormetra/cube/views/loadmore/LoadMoreHandler;)V"), __args);
		}

		static Delegate GetSetLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_Handler ()
		{
			if (cb_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_ == null)
				cb_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_);
			return cb_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_;
		}

		/// <summary>
		/// Follows the same pattern as the load-more handler callback, for the UI handler
		/// interface.
		/// </summary>
		static void n_SetLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadMoreUIHandler (p0);
		}

		/// <summary>
		/// Forwards the UI handler to Java setLoadMoreUIHandler, using the same dispatch choice as
		/// SetLoadMoreHandler.
		/// </summary>
		[global::Android.Runtime.Register ("setLoadMoreUIHandler", "(Lin/dormetra/cube/views/loadmore/LoadMoreUIHandler;)V", "GetSetLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_Handler")]
		public virtual unsafe void SetLoadMoreUIHandler (global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler p0)
		{
			if (id_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_ == IntPtr.Zero)
				id_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_ = JNIEnv.GetMethodID (class_ref, "setLoadMoreUIHandler", "(Lin/dormetra/cube/views/loadmore/LoadMoreUIHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadMoreUIHandler", "(Lin/dormetra/cube/views/loadmore/LoadMoreUIHandler;)V"), __args);
		}

		static Delegate GetSetLoadMoreView_Landroid_view_View_Handler ()
		{
			if (cb_setLoadMoreView_Landroid_view_View_ == null)
				cb_setLoadMoreView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadMoreView_Landroid_view_View_);
			return cb_setLoadMoreView_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the incoming view and hands it to the managed SetLoadMoreView.
		/// </summary>
		static void n_SetLoadMoreView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadMoreView (p0);
		}

		/// <summary>
		/// Forwards a View to Java setLoadMoreView. The JValue carries the view's JNI handle.
		/// </summary>
		[global::Android.Runtime.Register ("setLoadMoreView", "(Landroid/view/View;)V", "GetSetLoadMoreView_Landroid_view_View_Handler")]
		public virtual unsafe void SetLoadMoreView (global::Android.Views.View p0)
		{
			if (id_setLoadMoreView_Landroid_view_View_ == IntPtr.Zero)
				id_setLoadMoreView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setLoadMoreView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLoadMoreView_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadMoreView", "(Landroid/view/View;)V"), __args);
		}

		static Delegate GetSetShowLoadingForFirstPage_ZHandler ()
		{
			if (cb_setShowLoadingForFirstPage_Z == null)
				cb_setShowLoadingForFirstPage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowLoadingForFirstPage_Z);
			return cb_setShowLoadingForFirstPage_Z;
		}

		/// <summary>
		/// Passes the Java boolean straight to the managed SetShowLoadingForFirstPage.
		/// </summary>
		static void n_SetShowLoadingForFirstPage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShowLoadingForFirstPage (p0);
		}

		/// <summary>
		/// Forwards the flag to Java setShowLoadingForFirstPage with the usual exact-type check.
		/// </summary>
		[global::Android.Runtime.Register ("setShowLoadingForFirstPage", "(Z)V", "GetSetShowLoadingForFirstPage_ZHandler")]
		public virtual unsafe void SetShowLoadingForFirstPage (bool p0)
		{
			if (id_setShowLoadingForFirstPage_Z == IntPtr.Zero)
				id_setShowLoadingForFirstPage_Z = JNIEnv.GetMethodID (class_ref, "setShowLoadingForFirstPage", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setShowLoadingForFirstPage_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowLoadingForFirstPage", "(Z)V"), __args);
		}

		static Delegate GetSetVisibleThreshold_IHandler ()
		{
			if (cb_setVisibleThreshold_I == null)
				cb_setVisibleThreshold_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVisibleThreshold_I);
			return cb_setVisibleThreshold_I;
		}

		/// <summary>
		/// Passes the Java int straight to the managed SetVisibleThreshold.
		/// </summary>
		static void n_SetVisibleThreshold_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisibleThreshold (p0);
		}

		/// <summary>
		/// Goes through the Java setter, unlike MVisibleThreshold, which writes the field with no
		/// Java code running.
		/// </summary>
		[global::Android.Runtime.Register ("setVisibleThreshold", "(I)V", "GetSetVisibleThreshold_IHandler")]
		public virtual unsafe void SetVisibleThreshold (int p0)
		{
			if (id_setVisibleThreshold_I == IntPtr.Zero)
				id_setVisibleThreshold_I = JNIEnv.GetMethodID (class_ref, "setVisibleThreshold", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVisibleThreshold_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisibleThreshold", "(I)V"), __args);
		}

		static Delegate GetUseDefaultFooterHandler ()
		{
			if (cb_useDefaultFooter == null)
				cb_useDefaultFooter = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UseDefaultFooter);
			return cb_useDefaultFooter;
		}

		/// <summary>
		/// Java's useDefaultFooter entry into managed code.
		/// </summary>
		static void n_UseDefaultFooter (IntPtr jnienv, IntPtr native__this)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseDefaultFooter ();
		}

		/// <summary>
		/// Takes no arguments, so only the method ID and the dispatch choice are needed.
		/// </summary>
		[global::Android.Runtime.Register ("useDefaultFooter", "()V", "GetUseDefaultFooterHandler")]
		public virtual void UseDefaultFooter ()
		{
			if (id_useDefaultFooter == IntPtr.Zero)
				id_useDefaultFooter = JNIEnv.GetMethodID (class_ref, "useDefaultFooter", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_useDefaultFooter);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useDefaultFooter", "()V"));
		}

		static Delegate GetUseDefaultHeaderHandler ()
		{
			if (cb_useDefaultHeader == null)
				cb_useDefaultHeader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UseDefaultHeader);
			return cb_useDefaultHeader;
		}

		/// <summary>
		/// Java's useDefaultHeader entry into managed code, kept alongside the obsolete method it
		/// calls.
		/// </summary>
		static void n_UseDefaultHeader (IntPtr jnienv, IntPtr native__this)
		{
			LoadMoreContainerBase __this = global::Java.Lang.Object.GetObject<LoadMoreContainerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseDefaultHeader ();
		}

		/// <summary>
		/// Marked obsolete, so callers get a compiler warning, but it still forwards to Java like
		/// the other methods.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("useDefaultHeader", "()V", "GetUseDefaultHeaderHandler")]
		public virtual void UseDefaultHeader ()
		{
			if (id_useDefaultHeader == IntPtr.Zero)
				id_useDefaultHeader = JNIEnv.GetMethodID (class_ref, "useDefaultHeader", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_useDefaultHeader);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useDefaultHeader", "()V"));
		}

	}
}
#pragma warning restore 1591
