/*
 * Lets managed code drive a Java PagedListDataModel object through JNI, and lets Java reach
 * managed overrides of its methods. Each outbound call looks up its JNI method ID once and caches
 * it in a static field. The call is virtual when the runtime type equals ThresholdType; otherwise
 * it is non-virtual against ThresholdClass, so a managed subclass that calls the base member runs
 * the Java body instead of looping back into its own override. Java reaches managed code through
 * the static n_ methods, which the Get…Handler factories named in the Register attributes supply.
 * The nested invoker and interface carry the onPageDataLoaded callback the same way.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Views.List {
	[global::Android.Runtime.Register ("in/dormetra/cube/views/list/PagedListDataModel", DoNotGenerateAcw=true)]
	public abstract class PagedListDataModel : global::Java.Lang.Object {
		/// <summary>
		/// Cached field ID for mListPageInfo, shared by the getter and setter; IntPtr.Zero means it
		/// has not been looked up yet.
		/// </summary>
		static IntPtr mListPageInfo_jfieldId;

		[global::Android.Runtime.Register ("mListPageInfo")]
		protected global::IN.Dormetra.Cube.Views.List.ListPageInfo MListPageInfo {
			get {
				if (mListPageInfo_jfieldId == IntPtr.Zero)
					mListPageInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "mListPageInfo", "Lin/dormetra/cube/views/list/ListPageInfo;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mListPageInfo_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, so this getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mListPageInfo_jfieldId == IntPtr.Zero)
					mListPageInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "mListPageInfo", "Lin/dormetra/cube/views/list/ListPageInfo;");
				// The local reference made for value is deleted in the finally block, so it is
				// released even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mListPageInfo_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Filled in by FindClass through the ref argument on first access of class_ref, then
		/// reused by every later lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/list/PagedListDataModel", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide, in each method below, whether the Java
		/// call is virtual or non-virtual.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PagedListDataModel); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected PagedListDataModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/constructor[@name='PagedListDataModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PagedListDataModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, the constructor returns at once so that no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type, so Java calls on it can reach the managed overrides; id_ctor is not used
				// on this path.
				if (GetType () != typeof (PagedListDataModel)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact base type, the Java no-argument constructor is used, and its ID is
				// cached after the first construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getListPageInfo;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate once and reuses it on later requests.
		/// </summary>
		static Delegate GetGetListPageInfoHandler ()
		{
			if (cb_getListPageInfo == null)
				cb_getListPageInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListPageInfo);
			return cb_getListPageInfo;
		}

		/// <summary>
		/// Entry point when Java calls getListPageInfo on a managed subclass. The peer is looked up
		/// with DoNotTransfer because the incoming reference belongs to the caller, and the result
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetListPageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.PagedListDataModel __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.PagedListDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ListPageInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getListPageInfo;
		public virtual unsafe global::IN.Dormetra.Cube.Views.List.ListPageInfo ListPageInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/method[@name='getListPageInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getListPageInfo", "()Lin/dormetra/cube/views/list/ListPageInfo;", "GetGetListPageInfoHandler")]
			get {
				if (id_getListPageInfo == IntPtr.Zero)
					id_getListPageInfo = JNIEnv.GetMethodID (class_ref, "getListPageInfo", "()Lin/dormetra/cube/views/list/ListPageInfo;");
				// Example: for a subclass MyModel, GetType() is MyModel, not PagedListDataModel,
				// so the else branch calls the Java getListPageInfo non-virtually; that branch
				// looks up the method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (JNIEnv.CallObjectMethod (Handle, id_getListPageInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListPageInfo", "()Lin/dormetra/cube/views/list/ListPageInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_doQueryData;
#pragma warning disable 0169
		static Delegate GetDoQueryDataHandler ()
		{
			if (cb_doQueryData == null)
				cb_doQueryData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoQueryData);
			return cb_doQueryData;
		}

		/// <summary>
		/// Forwards Java's doQueryData to the managed DoQueryData, which every concrete subclass
		/// must provide.
		/// </summary>
		static void n_DoQueryData (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.PagedListDataModel __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.PagedListDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoQueryData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/method[@name='doQueryData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doQueryData", "()V", "GetDoQueryDataHandler")]
		protected abstract void DoQueryData ();

		static Delegate cb_queryFirstPage;
#pragma warning disable 0169
		static Delegate GetQueryFirstPageHandler ()
		{
			if (cb_queryFirstPage == null)
				cb_queryFirstPage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_QueryFirstPage);
			return cb_queryFirstPage;
		}

		/// <summary>
		/// Forwards Java's queryFirstPage to the managed QueryFirstPage, so a subclass override
		/// runs.
		/// </summary>
		static void n_QueryFirstPage (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.PagedListDataModel __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.PagedListDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QueryFirstPage ();
		}
#pragma warning restore 0169

		static IntPtr id_queryFirstPage;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/method[@name='queryFirstPage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("queryFirstPage", "()V", "GetQueryFirstPageHandler")]
		public virtual unsafe void QueryFirstPage ()
		{
			// Same dispatch as ListPageInfo: virtual for the exact threshold type, non-virtual
			// into the Java base body for subclasses.
			if (id_queryFirstPage == IntPtr.Zero)
				id_queryFirstPage = JNIEnv.GetMethodID (class_ref, "queryFirstPage", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_queryFirstPage);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryFirstPage", "()V"));
		}

		static Delegate cb_queryNextPage;
#pragma warning disable 0169
		static Delegate GetQueryNextPageHandler ()
		{
			if (cb_queryNextPage == null)
				cb_queryNextPage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_QueryNextPage);
			return cb_queryNextPage;
		}

		static void n_QueryNextPage (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's queryNextPage to the managed virtual QueryNextPage.
			global::IN.Dormetra.Cube.Views.List.PagedListDataModel __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.PagedListDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QueryNextPage ();
		}
#pragma warning restore 0169

		static IntPtr id_queryNextPage;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/method[@name='queryNextPage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("queryNextPage", "()V", "GetQueryNextPageHandler")]
		public virtual unsafe void QueryNextPage ()
		{
			// The method ID is cached on first call; the non-virtual branch looks it up again each
			// time.
			if (id_queryNextPage == IntPtr.Zero)
				id_queryNextPage = JNIEnv.GetMethodID (class_ref, "queryNextPage", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_queryNextPage);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queryNextPage", "()V"));
		}

		static Delegate cb_setPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_;
#pragma warning disable 0169
		static Delegate GetSetPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_Handler ()
		{
			if (cb_setPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_ == null)
				cb_setPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_);
			return cb_setPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_;
		}

		/// <summary>
		/// The handler argument is turned into an IPagedListDataHandler; a Java object with no
		/// managed peer is wrapped through the invoker type named on the interface's Register
		/// attribute.
		/// </summary>
		static void n_SetPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.List.PagedListDataModel __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.PagedListDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IN.Dormetra.Cube.Views.List.PagedListDataModel.IPagedListDataHandler p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.PagedListDataModel.IPagedListDataHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPageListDataHandler (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/method[@name='setPageListDataHandler' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.list.PagedListDataModel.PagedListDataHandler']]"
		[global::Android.Runtime.Register ("setPageListDataHandler", "(Lin/dormetra/cube/views/list/PagedListDataModel$PagedListDataHandler;)V", "GetSetPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_Handler")]
		public virtual unsafe void SetPageListDataHandler (global::IN.Dormetra.Cube.Views.List.PagedListDataModel.IPagedListDataHandler p0)
		{
			if (id_setPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_ == IntPtr.Zero)
				id_setPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_ = JNIEnv.GetMethodID (class_ref, "setPageListDataHandler", "(Lin/dormetra/cube/views/list/PagedListDataModel$PagedListDataHandler;)V");
			// One JValue on the stack holds the handler's handle; no local reference is created
			// here, so nothing needs deleting afterwards, unlike SetRequestResult.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPageListDataHandler_Lin_dormetra_cube_views_list_PagedListDataModel_PagedListDataHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageListDataHandler", "(Lin/dormetra/cube/views/list/PagedListDataModel$PagedListDataHandler;)V"), __args);
		}

		static Delegate cb_setRequestFail;
#pragma warning disable 0169
		static Delegate GetSetRequestFailHandler ()
		{
			if (cb_setRequestFail == null)
				cb_setRequestFail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetRequestFail);
			return cb_setRequestFail;
		}

		/// <summary>
		/// Forwards Java's setRequestFail to the managed protected virtual SetRequestFail.
		/// </summary>
		static void n_SetRequestFail (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.PagedListDataModel __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.PagedListDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRequestFail ();
		}
#pragma warning restore 0169

		static IntPtr id_setRequestFail;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/method[@name='setRequestFail' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setRequestFail", "()V", "GetSetRequestFailHandler")]
		protected virtual unsafe void SetRequestFail ()
		{
			// Same virtual or non-virtual dispatch as the other void methods, with no arguments.
			if (id_setRequestFail == IntPtr.Zero)
				id_setRequestFail = JNIEnv.GetMethodID (class_ref, "setRequestFail", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRequestFail);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestFail", "()V"));
		}

		static Delegate cb_setRequestResult_Ljava_util_List_Z;
#pragma warning disable 0169
		static Delegate GetSetRequestResult_Ljava_util_List_ZHandler ()
		{
			if (cb_setRequestResult_Ljava_util_List_Z == null)
				cb_setRequestResult_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetRequestResult_Ljava_util_List_Z);
			return cb_setRequestResult_Ljava_util_List_Z;
		}

		/// <summary>
		/// Forwards the bool overload of setRequestResult; the Java list is exposed as an IList
		/// without taking ownership of the incoming reference.
		/// </summary>
		static void n_SetRequestResult_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::IN.Dormetra.Cube.Views.List.PagedListDataModel __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.PagedListDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRequestResult (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setRequestResult_Ljava_util_List_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/method[@name='setRequestResult' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;T&gt;'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setRequestResult", "(Ljava/util/List;Z)V", "GetSetRequestResult_Ljava_util_List_ZHandler")]
		protected virtual unsafe void SetRequestResult (global::System.Collections.IList p0, bool p1)
		{
			// This overload is told apart from the int overload only by the JNI signature, so each
			// keeps its own cached ID and handler.
			if (id_setRequestResult_Ljava_util_List_Z == IntPtr.Zero)
				id_setRequestResult_Ljava_util_List_Z = JNIEnv.GetMethodID (class_ref, "setRequestResult", "(Ljava/util/List;Z)V");
			// The list is converted to a local JNI reference that has to outlive the call; the
			// finally block deletes it whichever branch runs or throws.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			try {
				// The argument order, list then boolean, must match the signature
				// (Ljava/util/List;Z)V.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRequestResult_Ljava_util_List_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestResult", "(Ljava/util/List;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setRequestResult_Ljava_util_List_I;
#pragma warning disable 0169
		static Delegate GetSetRequestResult_Ljava_util_List_IHandler ()
		{
			if (cb_setRequestResult_Ljava_util_List_I == null)
				cb_setRequestResult_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetRequestResult_Ljava_util_List_I);
			return cb_setRequestResult_Ljava_util_List_I;
		}

		/// <summary>
		/// Same as the bool overload, but the second argument is marshalled as an int.
		/// </summary>
		static void n_SetRequestResult_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IN.Dormetra.Cube.Views.List.PagedListDataModel __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.PagedListDataModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRequestResult (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setRequestResult_Ljava_util_List_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/method[@name='setRequestResult' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;T&gt;'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setRequestResult", "(Ljava/util/List;I)V", "GetSetRequestResult_Ljava_util_List_IHandler")]
		protected virtual unsafe void SetRequestResult (global::System.Collections.IList p0, int p1)
		{
			if (id_setRequestResult_Ljava_util_List_I == IntPtr.Zero)
				id_setRequestResult_Ljava_util_List_I = JNIEnv.GetMethodID (class_ref, "setRequestResult", "(Ljava/util/List;I)V");
			// The local list reference is deleted in the finally block, as in the bool overload.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int goes in slot 1, matching the signature (Ljava/util/List;I)V.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRequestResult_Ljava_util_List_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestResult", "(Ljava/util/List;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("in/dormetra/cube/views/list/PagedListDataModel$PagedListDataHandler", DoNotGenerateAcw=true)]
		internal class IPagedListDataHandlerInvoker : global::Java.Lang.Object, IPagedListDataHandler {
			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class; it hides the
			/// outer static class_ref inside this type.
			/// </summary>
			IntPtr class_ref;

			public static IPagedListDataHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPagedListDataHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle and throws InvalidCastException
			/// when the Java object does not implement PagedListDataHandler.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.views.list.PagedListDataModel.PagedListDataHandler"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference and sets it to zero, so a second Dispose does
			/// not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPagedListDataHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global reference
				// because it must outlive this constructor, then the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Class reference for the interface itself, used only by Validate for the instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/views/list/PagedListDataModel$PagedListDataHandler");

			/// <summary>
			/// Returns the wrapped object's own class rather than the interface's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPagedListDataHandlerInvoker); }
			}

			static Delegate cb_onPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_;
#pragma warning disable 0169
			static Delegate GetOnPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_Handler ()
			{
				if (cb_onPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_ == null)
					cb_onPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_);
				return cb_onPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_;
			}

			/// <summary>
			/// Forwards Java's onPageDataLoaded to a managed implementation, converting the page
			/// info argument without taking ownership.
			/// </summary>
			static void n_OnPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IPagedListDataHandler __this = global::Java.Lang.Object.GetObject<IPagedListDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IN.Dormetra.Cube.Views.List.ListPageInfo p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPageDataLoaded (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than static, because the ID is looked up on this instance's
			/// own class_ref.
			/// </summary>
			IntPtr id_onPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_;
			public unsafe void OnPageDataLoaded (global::IN.Dormetra.Cube.Views.List.ListPageInfo p0)
			{
				if (id_onPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_ == IntPtr.Zero)
					id_onPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_ = JNIEnv.GetMethodID (class_ref, "onPageDataLoaded", "(Lin/dormetra/cube/views/list/ListPageInfo;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call, because the invoker only wraps Java implementations and
				// has no managed override to bypass.
				JNIEnv.CallVoidMethod  (Handle, id_onPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel']/interface[@name='PagedListDataModel.PagedListDataHandler']"
		[global::Android.Runtime.Register ("in/dormetra/cube/views/list/PagedListDataModel$PagedListDataHandler", "", "IN.Dormetra.Cube.Views.List.PagedListDataModel/IPagedListDataHandlerInvoker")]
		public interface IPagedListDataHandler : global::Android.Runtime.IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='PagedListDataModel.PagedListDataHandler']/method[@name='onPageDataLoaded' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.views.list.ListPageInfo']]"
			[global::Android.Runtime.Register ("onPageDataLoaded", "(Lin/dormetra/cube/views/list/ListPageInfo;)V", "GetOnPageDataLoaded_Lin_dormetra_cube_views_list_ListPageInfo_Handler:IN.Dormetra.Cube.Views.List.PagedListDataModel/IPagedListDataHandlerInvoker, in.dormetra.cube.cubesdk")]
			void OnPageDataLoaded (global::IN.Dormetra.Cube.Views.List.ListPageInfo p0);

		}

	}
}
