/*
 * Lets C# code call Java objects that implement the LoadMoreHandler and LoadMoreUIHandler
 * interfaces, and lets Java call C# implementations of them. For calls from C#, each public method
 * looks up its JNI method ID once on the object's runtime class, packs its arguments into a stack
 * array of JValue, and invokes the Java method through the wrapped Handle. For calls from Java,
 * each Get...Handler method builds and caches a delegate around a static n_ method, which turns
 * the raw handles back into managed objects and forwards to the interface method. Each invoker
 * holds a global class reference from construction until Dispose.
 */
using System;
using System.Text;
using Android.Runtime;

namespace IN.Dormetra.Cube.Views.Loadmore {
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.views.loadmore']/interface[@name='LoadMoreHandler']"
	[Register ("in/dormetra/cube/views/loadmore/LoadMoreHandler", DoNotGenerateAcw=true)]
	internal class ILoadMoreHandlerInvoker : Java.Lang.Object, ILoadMoreHandler {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a subclass of
		/// the interface's class. Method-ID lookups use it and ThresholdClass returns it; it is
		/// zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject, so the handle is owned as transfer says and an
		/// existing managed peer may be returned.
		/// </summary>
		public static ILoadMoreHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ILoadMoreHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// Java interface is rejected before any wrapper is bound to it. A matching handle is
		/// returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.views.loadmore.LoadMoreHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal. Setting the field to zero makes
		/// a second Dispose skip the delete instead of freeing the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run when this body starts. GetObjectClass yields a local reference,
		/// which is valid only for the current JNI frame, so it is promoted to a global one and the
		/// local one is freed at once.
		/// </summary>
		public ILoadMoreHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class this instance's runtime class as the threshold for its JNI
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass, naming this invoker as the managed type the threshold belongs
		/// to.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ILoadMoreHandlerInvoker); }
		}

		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/views/loadmore/LoadMoreHandler");

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.loadmore']/interface[@name='LoadMoreHandler']/method[@name='onLoadMore' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.loadmore.LoadMoreContainer']]"
		static Delegate cb_onLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on first request and returns the same cached instance
		/// afterwards. JNINativeWrapper.CreateDelegate wraps n_OnLoadMore for calls that arrive
		/// across the native boundary.
		/// </summary>
		static Delegate GetOnLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_Handler ()
		{
			if (cb_onLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ == null)
				cb_onLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_);
			return cb_onLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_;
		}

		/// <summary>
		/// Entry point for Java calls: the JNI environment, the Java this, and the container
		/// argument. DoNotTransfer leaves the references with the caller's frame, so nothing here
		/// releases them.
		/// </summary>
		static void n_OnLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadMore (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID, where zero means not yet looked up. It is per
		/// instance because it comes from this instance's class_ref.
		/// </summary>
		IntPtr id_onLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_;
		/// <summary>
		/// The signature declares one LoadMoreContainer argument and a void return. JValue(p0)
		/// passes the container's Java handle. The argument array is stack-allocated, so nothing
		/// needs freeing after CallVoidMethod.
		/// </summary>
		public unsafe void OnLoadMore (global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer p0)
		{
			if (id_onLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ == IntPtr.Zero)
				id_onLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ = JNIEnv.GetMethodID (class_ref, "onLoadMore", "(Lin/dormetra/cube/views/loadmore/LoadMoreContainer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.views.loadmore']/interface[@name='LoadMoreUIHandler']"
	[Register ("in/dormetra/cube/views/loadmore/LoadMoreUIHandler", DoNotGenerateAcw=true)]
	internal class ILoadMoreUIHandlerInvoker : Java.Lang.Object, ILoadMoreUIHandler {
		/// <summary>
		/// Same role as in ILoadMoreHandlerInvoker: the object's runtime class, held as a global
		/// reference until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ILoadMoreUIHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ILoadMoreUIHandler> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not a LoadMoreUIHandler before the base constructor
		/// binds them, naming the actual Java class in the exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.views.loadmore.LoadMoreUIHandler"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once. The zero reset guards against repeated calls.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class reference to global so it survives beyond the current JNI frame, then
		/// drops the temporary local reference.
		/// </summary>
		public ILoadMoreUIHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ILoadMoreUIHandlerInvoker); }
		}

		/// <summary>
		/// Looked up once per type and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/views/loadmore/LoadMoreUIHandler");

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.loadmore']/interface[@name='LoadMoreUIHandler']/method[@name='onLoadError' and count(parameter)=3 and parameter[1][@type='in.dormetra.cube.views.loadmore.LoadMoreContainer'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		static Delegate cb_onLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape matches the Java side: environment, this, container handle, int, and
		/// a string handle.
		/// </summary>
		static Delegate GetOnLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_Handler ()
		{
			if (cb_onLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_ == null)
				cb_onLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_);
			return cb_onLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_;
		}

		/// <summary>
		/// The int arrives by value. The Java string arrives as a handle and GetString turns it
		/// into a managed string before the call is forwarded.
		/// </summary>
		static void n_OnLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadError (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled per-instance method ID; zero triggers the lookup on first call.
		/// </summary>
		IntPtr id_onLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_;
		public unsafe void OnLoadError (global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer p0, int p1, string p2)
		{
			if (id_onLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_ == IntPtr.Zero)
				id_onLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Lin/dormetra/cube/views/loadmore/LoadMoreContainer;ILjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_, __args);
			// Local references stay alive until the native frame returns, so the string created
			// above is released once the call has finished with it.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.loadmore']/interface[@name='LoadMoreUIHandler']/method[@name='onLoadFinish' and count(parameter)=3 and parameter[1][@type='in.dormetra.cube.views.loadmore.LoadMoreContainer'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		static Delegate cb_onLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// The ZZ suffix in the name and signature stands for the two boolean parameters.
		/// </summary>
		static Delegate GetOnLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZHandler ()
		{
			if (cb_onLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZ == null)
				cb_onLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_OnLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZ);
			return cb_onLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZ;
		}

		/// <summary>
		/// Both booleans arrive already converted and are forwarded in the same order as the Java
		/// parameters.
		/// </summary>
		static void n_OnLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFinish (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, resolved against class_ref the first time OnLoadFinish runs.
		/// </summary>
		IntPtr id_onLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZ;
		/// <summary>
		/// The two booleans fill slots 1 and 2 in declaration order. Exchanging them would exchange
		/// their meanings on the Java side, since both have type Z.
		/// </summary>
		public unsafe void OnLoadFinish (global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer p0, bool p1, bool p2)
		{
			if (id_onLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZ == IntPtr.Zero)
				id_onLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZ = JNIEnv.GetMethodID (class_ref, "onLoadFinish", "(Lin/dormetra/cube/views/loadmore/LoadMoreContainer;ZZ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZ, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.loadmore']/interface[@name='LoadMoreUIHandler']/method[@name='onLoading' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.loadmore.LoadMoreContainer']]"
		static Delegate cb_onLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the wrapped delegate for n_OnLoading after the first request.
		/// </summary>
		static Delegate GetOnLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_Handler ()
		{
			if (cb_onLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ == null)
				cb_onLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_);
			return cb_onLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_;
		}

		/// <summary>
		/// Resolves the Java this and container to managed objects without taking ownership, then
		/// forwards to OnLoading.
		/// </summary>
		static void n_OnLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoading (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnLoading call looks the method up on this instance's class.
		/// </summary>
		IntPtr id_onLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_;
		/// <summary>
		/// Signature: one LoadMoreContainer argument and void return, passed through a one-slot
		/// stack array.
		/// </summary>
		public unsafe void OnLoading (global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer p0)
		{
			if (id_onLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ == IntPtr.Zero)
				id_onLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ = JNIEnv.GetMethodID (class_ref, "onLoading", "(Lin/dormetra/cube/views/loadmore/LoadMoreContainer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.loadmore']/interface[@name='LoadMoreUIHandler']/method[@name='onWaitToLoadMore' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.loadmore.LoadMoreContainer']]"
		static Delegate cb_onWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onWaitToLoadMore delegate once and reuses it on later requests.
		/// </summary>
		static Delegate GetOnWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_Handler ()
		{
			if (cb_onWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ == null)
				cb_onWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_);
			return cb_onWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_;
		}

		/// <summary>
		/// Same conversion as the other single-container callbacks: borrowed handles become managed
		/// objects, then the call is forwarded.
		/// </summary>
		static void n_OnWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWaitToLoadMore (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, looked up lazily on first use.
		/// </summary>
		IntPtr id_onWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_;
		/// <summary>
		/// Calls the Java onWaitToLoadMore with the container handle as its only argument.
		/// </summary>
		public unsafe void OnWaitToLoadMore (global::IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainer p0)
		{
			if (id_onWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ == IntPtr.Zero)
				id_onWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ = JNIEnv.GetMethodID (class_ref, "onWaitToLoadMore", "(Lin/dormetra/cube/views/loadmore/LoadMoreContainer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_, __args);
		}

	}

}
