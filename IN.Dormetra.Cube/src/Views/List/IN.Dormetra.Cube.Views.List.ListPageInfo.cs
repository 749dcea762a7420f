/*
 * Wraps a Java object of class in/dormetra/cube/views/list/ListPageInfo so managed code can call
 * its methods through JNI, and so Java can call back into managed overrides of them. Each Java
 * method has three parts: a static method ID used for outbound calls, a cached delegate handed out
 * by the handler named in its Register attribute, and a static n_ callback. That callback finds
 * the managed peer and calls the public virtual member. Outbound calls choose virtual or
 * nonvirtual dispatch by comparing the runtime type with ThresholdType. The IDs, delegates and
 * class handle are statics shared by every instance and are filled in on first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace IN.Dormetra.Cube.Views.List {

	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']"
	[global::Android.Runtime.Register ("in/dormetra/cube/views/list/ListPageInfo", DoNotGenerateAcw=true)]
	public class ListPageInfo : global::Java.Lang.Object {
	
		/// <summary>
		/// JNI method ID of the Java (int) constructor. It stays zero until the first construction
		/// whose runtime type is exactly ListPageInfo looks it up.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/constructor[@name='ListPageInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe ListPageInfo (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for example when the
			// runtime activates this peer for an instance Java created, so a second Java object
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;


			// The int argument goes into a one-element JValue array on the stack. It lives only
			// for this call and needs no freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java class, so Java-side virtual calls reach the managed overrides. Creating by
			// managed type lets the runtime resolve that class and its (I)V constructor.
			if (GetType () != typeof (ListPageInfo)) {
				// The new local reference is handed to this wrapper with TransferLocalRef, so the
				// wrapper takes over releasing it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object and FinishCreateInstance then runs
				// the constructor. SetHandle sits between them, so the peer is already bound if
				// that constructor calls back into managed code.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			// For the exact type, the class reference and method ID are used directly, and the ID
			// is looked up once and reused by later constructions.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}
		
		/// <summary>
		/// Holds the delegate given to JNI for getDataList. Keeping it in a static keeps it
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getDataList;
		/// <summary>
		/// The Register attribute on DataList names this handler. It builds the wrapped delegate
		/// around n_GetDataList once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetDataListHandler ()
		{
			if (cb_getDataList == null)
				cb_getDataList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataList);
			return cb_getDataList;
		}
	
		/// <summary>
		/// Java calls this when a Java subclass instance runs getDataList. The incoming
		/// this-reference still belongs to the caller, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_GetDataList (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject maps the Java reference back to its managed peer, so the virtual DataList
			// below runs any managed override.
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IList is turned into a new local Java list reference, which becomes the
			// return value handed back to Java.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.DataList);
		}
		
		static IntPtr id_getDataList;
		/// <summary>
		/// Returns the Java list as an IList. JavaList.FromJniHandle wraps the returned reference
		/// and, through TransferLocalRef, takes ownership of it.
		/// </summary>
		public virtual unsafe global::System.Collections.IList DataList {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='getDataList' and count(parameter)=0]"
			[Register ("getDataList", "()Ljava/util/List;", "GetGetDataListHandler")]
			get {
				// The method ID is resolved against ListPageInfo's own class once and then reused
				// for every instance.
				if (id_getDataList == IntPtr.Zero)
					id_getDataList = JNIEnv.GetMethodID (class_ref, "getDataList", "()Ljava/util/List;");
				// Take a managed subclass that overrides DataList and calls base.DataList.
				// GetType() is the subclass, so the else branch calls ListPageInfo's Java
				// getDataList nonvirtually. A virtual call would be sent to the subclass's Java
				// override, back through n_GetDataList, and into the same managed override again
				// without end.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDataList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static Delegate cb_hasMore;
		static Delegate GetHasMoreHandler ()
		{
			if (cb_hasMore == null)
				cb_hasMore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMore);
			return cb_hasMore;
		}
	
		/// <summary>
		/// Java-side entry for hasMore. It returns whatever the managed HasMore, or an override of
		/// it, yields.
		/// </summary>
		static bool n_HasMore (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMore;
		}
		
		static IntPtr id_hasMore;
		/// <summary>
		/// Reads the Java boolean from hasMore. In the nonvirtual branch the method ID is fetched
		/// again on each call rather than cached.
		/// </summary>
		public virtual unsafe bool HasMore {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='hasMore' and count(parameter)=0]"
			[Register ("hasMore", "()Z", "GetHasMoreHandler")]
			get {
				if (id_hasMore == IntPtr.Zero)
					id_hasMore = JNIEnv.GetMethodID (class_ref, "hasMore", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasMore);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasMore", "()Z"));
			}
		}
	
		static Delegate cb_isEmpty;
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}
	
		/// <summary>
		/// Callback for isEmpty. Like the other n_ callbacks it resolves the peer without taking
		/// ownership of the Java reference.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
		
		static IntPtr id_isEmpty;
		/// <summary>
		/// Forwards to Java isEmpty. Exact ListPageInfo instances dispatch virtually, while
		/// subclasses reach the base Java implementation directly.
		/// </summary>
		public virtual unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEmpty);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
			}
		}
	
		static Delegate cb_isFirstPage;
		static Delegate GetIsFirstPageHandler ()
		{
			if (cb_isFirstPage == null)
				cb_isFirstPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFirstPage);
			return cb_isFirstPage;
		}
	
		static bool n_IsFirstPage (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFirstPage;
		}
		
		static IntPtr id_isFirstPage;
		/// <summary>
		/// Forwards to Java isFirstPage, and the result comes back from the JNI call as a managed
		/// bool.
		/// </summary>
		public virtual unsafe bool IsFirstPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='isFirstPage' and count(parameter)=0]"
			[Register ("isFirstPage", "()Z", "GetIsFirstPageHandler")]
			get {
				if (id_isFirstPage == IntPtr.Zero)
					id_isFirstPage = JNIEnv.GetMethodID (class_ref, "isFirstPage", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFirstPage);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFirstPage", "()Z"));
			}
		}
	
		static Delegate cb_getListLength;
		static Delegate GetGetListLengthHandler ()
		{
			if (cb_getListLength == null)
				cb_getListLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetListLength);
			return cb_getListLength;
		}
	
		static int n_GetListLength (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ListLength as a jint. An override that returns a different count
			// changes what Java callers see.
			return __this.ListLength;
		}
		
		static IntPtr id_getListLength;
		/// <summary>
		/// Forwards to Java getListLength through the same threshold rule as the other accessors.
		/// </summary>
		public virtual unsafe int ListLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='getListLength' and count(parameter)=0]"
			[Register ("getListLength", "()I", "GetGetListLengthHandler")]
			get {
				if (id_getListLength == IntPtr.Zero)
					id_getListLength = JNIEnv.GetMethodID (class_ref, "getListLength", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getListLength);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListLength", "()I"));
			}
		}
	
		static Delegate cb_getNumPerPage;
		static Delegate GetGetNumPerPageHandler ()
		{
			if (cb_getNumPerPage == null)
				cb_getNumPerPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumPerPage);
			return cb_getNumPerPage;
		}
	
		static int n_GetNumPerPage (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumPerPage;
		}
		
		static IntPtr id_getNumPerPage;
		/// <summary>
		/// Forwards to Java getNumPerPage and returns its int unchanged.
		/// </summary>
		public virtual unsafe int NumPerPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='getNumPerPage' and count(parameter)=0]"
			[Register ("getNumPerPage", "()I", "GetGetNumPerPageHandler")]
			get {
				if (id_getNumPerPage == IntPtr.Zero)
					id_getNumPerPage = JNIEnv.GetMethodID (class_ref, "getNumPerPage", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNumPerPage);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumPerPage", "()I"));
			}
		}
	
		static Delegate cb_getPage;
		static Delegate GetGetPageHandler ()
		{
			if (cb_getPage == null)
				cb_getPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPage);
			return cb_getPage;
		}
	
		static int n_GetPage (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Page;
		}
		
		static IntPtr id_getPage;
		/// <summary>
		/// Forwards to Java getPage and returns its int unchanged.
		/// </summary>
		public virtual unsafe int Page {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='getPage' and count(parameter)=0]"
			[Register ("getPage", "()I", "GetGetPageHandler")]
			get {
				if (id_getPage == IntPtr.Zero)
					id_getPage = JNIEnv.GetMethodID (class_ref, "getPage", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPage);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPage", "()I"));
			}
		}
	
		static Delegate cb_getStart;
		static Delegate GetGetStartHandler ()
		{
			if (cb_getStart == null)
				cb_getStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStart);
			return cb_getStart;
		}
	
		static int n_GetStart (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Start;
		}
		
		static IntPtr id_getStart;
		/// <summary>
		/// Forwards to Java getStart and returns its int unchanged.
		/// </summary>
		public virtual unsafe int Start {
			// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='getStart' and count(parameter)=0]"
			[Register ("getStart", "()I", "GetGetStartHandler")]
			get {
				if (id_getStart == IntPtr.Zero)
					id_getStart = JNIEnv.GetMethodID (class_ref, "getStart", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getStart);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStart", "()I"));
			}
		}
	
		static Delegate cb_firstItem;
		static Delegate GetFirstItemHandler ()
		{
			if (cb_firstItem == null)
				cb_firstItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FirstItem);
			return cb_firstItem;
		}
	
		/// <summary>
		/// The managed result is turned into a fresh local reference that Java receives as the
		/// method's return value.
		/// </summary>
		static IntPtr n_FirstItem (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FirstItem ());
		}
		
		static IntPtr id_firstItem;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='firstItem' and count(parameter)=0]"
		[Register ("firstItem", "()Ljava/lang/Object;", "GetFirstItemHandler")]
		public virtual unsafe global::Java.Lang.Object FirstItem ()
		{
			if (id_firstItem == IntPtr.Zero)
				id_firstItem = JNIEnv.GetMethodID (class_ref, "firstItem", "()Ljava/lang/Object;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_firstItem), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "firstItem", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate cb_getItem_I;
		static Delegate GetGetItem_IHandler ()
		{
			if (cb_getItem_I == null)
				cb_getItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItem_I);
			return cb_getItem_I;
		}
	
		/// <summary>
		/// The index from Java arrives as a plain int and is passed straight to the managed
		/// GetItem.
		/// </summary>
		static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetItem (p0));
		}
		
		static IntPtr id_getItem_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
		public virtual unsafe global::Java.Lang.Object GetItem (int p0)
		{
			if (id_getItem_I == IntPtr.Zero)
				id_getItem_I = JNIEnv.GetMethodID (class_ref, "getItem", "(I)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getItem_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItem", "(I)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate cb_goToHead;
		static Delegate GetGoToHeadHandler ()
		{
			if (cb_goToHead == null)
				cb_goToHead = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoToHead);
			return cb_goToHead;
		}
	
		/// <summary>
		/// Void callback: nothing is returned to Java, so any effect of GoToHead comes only from
		/// what the managed or Java implementation changes.
		/// </summary>
		static void n_GoToHead (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoToHead ();
		}
		
		static IntPtr id_goToHead;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='goToHead' and count(parameter)=0]"
		[Register ("goToHead", "()V", "GetGoToHeadHandler")]
		public virtual unsafe void GoToHead ()
		{
			if (id_goToHead == IntPtr.Zero)
				id_goToHead = JNIEnv.GetMethodID (class_ref, "goToHead", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_goToHead);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goToHead", "()V"));
		}
		
		static Delegate cb_lastItem;
		static Delegate GetLastItemHandler ()
		{
			if (cb_lastItem == null)
				cb_lastItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LastItem);
			return cb_lastItem;
		}
	
		static IntPtr n_LastItem (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastItem ());
		}
		
		static IntPtr id_lastItem;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='lastItem' and count(parameter)=0]"
		[Register ("lastItem", "()Ljava/lang/Object;", "GetLastItemHandler")]
		public virtual unsafe global::Java.Lang.Object LastItem ()
		{
			if (id_lastItem == IntPtr.Zero)
				id_lastItem = JNIEnv.GetMethodID (class_ref, "lastItem", "()Ljava/lang/Object;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_lastItem), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lastItem", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate cb_prepareForNextPage;
		static Delegate GetPrepareForNextPageHandler ()
		{
			if (cb_prepareForNextPage == null)
				cb_prepareForNextPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PrepareForNextPage);
			return cb_prepareForNextPage;
		}
	
		static bool n_PrepareForNextPage (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrepareForNextPage ();
		}
		
		static IntPtr id_prepareForNextPage;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='prepareForNextPage' and count(parameter)=0]"
		[Register ("prepareForNextPage", "()Z", "GetPrepareForNextPageHandler")]
		public virtual unsafe bool PrepareForNextPage ()
		{
			if (id_prepareForNextPage == IntPtr.Zero)
				id_prepareForNextPage = JNIEnv.GetMethodID (class_ref, "prepareForNextPage", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_prepareForNextPage);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareForNextPage", "()Z"));
		}
		
		static Delegate cb_rollbackOnFail;
		static Delegate GetRollbackOnFailHandler ()
		{
			if (cb_rollbackOnFail == null)
				cb_rollbackOnFail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RollbackOnFail);
			return cb_rollbackOnFail;
		}
	
		static void n_RollbackOnFail (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RollbackOnFail ();
		}
		
		static IntPtr id_rollbackOnFail;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='rollbackOnFail' and count(parameter)=0]"
		[Register ("rollbackOnFail", "()V", "GetRollbackOnFailHandler")]
		public virtual unsafe void RollbackOnFail ()
		{
			if (id_rollbackOnFail == IntPtr.Zero)
				id_rollbackOnFail = JNIEnv.GetMethodID (class_ref, "rollbackOnFail", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_rollbackOnFail);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rollbackOnFail", "()V"));
		}
		
		static Delegate cb_tryEnterLock;
		static Delegate GetTryEnterLockHandler ()
		{
			if (cb_tryEnterLock == null)
				cb_tryEnterLock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TryEnterLock);
			return cb_tryEnterLock;
		}
	
		static bool n_TryEnterLock (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TryEnterLock ();
		}
		
		static IntPtr id_tryEnterLock;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='tryEnterLock' and count(parameter)=0]"
		[Register ("tryEnterLock", "()Z", "GetTryEnterLockHandler")]
		public virtual unsafe bool TryEnterLock ()
		{
			if (id_tryEnterLock == IntPtr.Zero)
				id_tryEnterLock = JNIEnv.GetMethodID (class_ref, "tryEnterLock", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_tryEnterLock);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tryEnterLock", "()Z"));
		}
		
		/// <summary>
		/// The Java class has two updateListInfo overloads, with JNI signatures
		/// (Ljava/util/List;Z)V and (Ljava/util/List;I)V. Each one needs its own delegate, method
		/// ID and Register entry, which is why the signatures appear in the names.
		/// </summary>
		static Delegate cb_updateListInfo_Ljava_util_List_Z;
		static Delegate GetUpdateListInfo_Ljava_util_List_ZHandler ()
		{
			if (cb_updateListInfo_Ljava_util_List_Z == null)
				cb_updateListInfo_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_UpdateListInfo_Ljava_util_List_Z);
			return cb_updateListInfo_Ljava_util_List_Z;
		}
	
		/// <summary>
		/// Java owns the list reference it passes in, so the list is wrapped with DoNotTransfer and
		/// the wrapper does not delete it.
		/// </summary>
		static void n_UpdateListInfo_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateListInfo (p0, p1);
		}
		
		static IntPtr id_updateListInfo_Ljava_util_List_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='updateListInfo' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='boolean']]"
		[Register ("updateListInfo", "(Ljava/util/List;Z)V", "GetUpdateListInfo_Ljava_util_List_ZHandler")]
		public virtual unsafe void UpdateListInfo (global::System.Collections.IList p0, bool p1)
		{
			if (id_updateListInfo_Ljava_util_List_Z == IntPtr.Zero)
				id_updateListInfo_Ljava_util_List_Z = JNIEnv.GetMethodID (class_ref, "updateListInfo", "(Ljava/util/List;Z)V");
			// The IList is converted into a new local JNI reference, which this method owns and
			// must release.
			IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			// The finally block frees that reference even when the Java call throws. Without it,
			// each call would leave a local reference behind until the native frame ends.
			try {
				// JValue entries for the list handle and the bool, in the order the signature
				// (Ljava/util/List;Z)V expects.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateListInfo_Ljava_util_List_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateListInfo", "(Ljava/util/List;Z)V"), __args);
			} finally {
				// The local reference is deleted only after the Java call returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate cb_updateListInfo_Ljava_util_List_I;
		static Delegate GetUpdateListInfo_Ljava_util_List_IHandler ()
		{
			if (cb_updateListInfo_Ljava_util_List_I == null)
				cb_updateListInfo_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UpdateListInfo_Ljava_util_List_I);
			return cb_updateListInfo_Ljava_util_List_I;
		}
	
		static void n_UpdateListInfo_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IN.Dormetra.Cube.Views.List.ListPageInfo __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ListPageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateListInfo (p0, p1);
		}
		
		static IntPtr id_updateListInfo_Ljava_util_List_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ListPageInfo']/method[@name='updateListInfo' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='int']]"
		[Register ("updateListInfo", "(Ljava/util/List;I)V", "GetUpdateListInfo_Ljava_util_List_IHandler")]
		public virtual unsafe void UpdateListInfo (global::System.Collections.IList p0, int p1)
		{
			if (id_updateListInfo_Ljava_util_List_I == IntPtr.Zero)
				id_updateListInfo_Ljava_util_List_I = JNIEnv.GetMethodID (class_ref, "updateListInfo", "(Ljava/util/List;I)V");
			// A fresh local list reference owned here and released in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateListInfo_Ljava_util_List_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateListInfo", "(Ljava/util/List;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Global class reference that FindClass fills through ref on first use. The new modifier
		/// hides the base class's field of the same name, so each bound class keeps its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name. After the first call it returns the handle
		/// cached in java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/list/ListPageInfo", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Class used for nonvirtual calls. Pointing it at ListPageInfo makes subclasses reach this
		/// class's Java implementations.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Compared with GetType() in every accessor here. Only an exact ListPageInfo instance
		/// takes the virtual-call branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ListPageInfo); }
		}
		
		/// <summary>
		/// Used by the runtime to wrap an existing Java reference. The transfer argument decides
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		protected ListPageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
