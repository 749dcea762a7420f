/*
 * Wraps a Java list-item holder class so managed code can call it and can also subclass it.
 * Creating a managed subclass instance makes a Java object of that subclass's own Java type. Java
 * calls into managed overrides through the static n_ callbacks, which the Get...Handler methods
 * named in the Register attributes hand out. Outgoing calls go through JNI using method and field
 * IDs that are cached in static fields on first use. The three Java fields are read and written
 * live on every property access. ViewHolderBaseInvoker represents Java instances with no managed
 * subclass and forwards the two abstract methods to Java.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace IN.Dormetra.Cube.Views.List {

	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']"
	[global::Android.Runtime.Register ("in/dormetra/cube/views/list/ViewHolderBase", DoNotGenerateAcw=true)]
	public abstract class ViewHolderBase : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference. FindClass receives it by ref, fills it on the first
		/// lookup and reuses it after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("in/dormetra/cube/views/list/ViewHolderBase", ref java_class_handle);
			}
		}

		/// <summary>
		/// SetItemData and StillHoldLastItemData compare GetType() with ThresholdType to choose
		/// between a virtual call and a nonvirtual call on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewHolderBase); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes ownership of the given reference.
		/// </summary>
		protected ViewHolderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe ViewHolderBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the peer was created another way, so returning here
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type, created with its
			// no-argument constructor. If a plain ViewHolderBase were created instead, Java calls
			// would never reach the subclass overrides.
			if (GetType () != typeof (ViewHolderBase)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This is the exact-type path: the <init> ID is looked up once and reused for later
			// constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to this wrapper. FinishCreateInstance
			// then runs the Java constructor on that object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds one JNI-callable delegate, built on first request, so every registration reuses
		/// the same delegate.
		/// </summary>
		static Delegate cb_createView_Landroid_view_LayoutInflater_;
#pragma warning disable 0169
		static Delegate GetCreateView_Landroid_view_LayoutInflater_Handler ()
		{
			if (cb_createView_Landroid_view_LayoutInflater_ == null)
				cb_createView_Landroid_view_LayoutInflater_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateView_Landroid_view_LayoutInflater_);
			return cb_createView_Landroid_view_LayoutInflater_;
		}

		/// <summary>
		/// Java calls this when it invokes createView. It finds the managed peers of the holder and
		/// the inflater without taking ownership, runs the managed override, and returns a new
		/// local reference to the resulting View for Java to use.
		/// </summary>
		static IntPtr n_CreateView_Landroid_view_LayoutInflater_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.Views.List.ViewHolderBase __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ViewHolderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.LayoutInflater p0 = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateView (p0));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setItemData_ILandroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetItemData_ILandroid_view_View_Handler ()
		{
			if (cb_setItemData_ILandroid_view_View_ == null)
				cb_setItemData_ILandroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetItemData_ILandroid_view_View_);
			return cb_setItemData_ILandroid_view_View_;
		}

		/// <summary>
		/// Java's setItemData lands here. The position and the resolved View are passed to the
		/// managed SetItemData.
		/// </summary>
		static void n_SetItemData_ILandroid_view_View_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Views.List.ViewHolderBase __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ViewHolderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetItemData (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setItemData_ILandroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']/method[@name='setItemData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.View']]"
		[Register ("setItemData", "(ILandroid/view/View;)V", "GetSetItemData_ILandroid_view_View_Handler")]
		public virtual unsafe void SetItemData (int p0, global::Android.Views.View p1)
		{
			// The ID is looked up on ViewHolderBase's own class, which serves the virtual-call
			// branch.
			if (id_setItemData_ILandroid_view_View_ == IntPtr.Zero)
				id_setItemData_ILandroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setItemData", "(ILandroid/view/View;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For an exact ViewHolderBase or the invoker, whose ThresholdType matches, the call is
			// virtual. A managed subclass that overrides this method and calls base would fail the
			// test: its GetType() differs, so the call runs Java's own setItemData body
			// nonvirtually. That prevents dispatch back into the override and endless recursion.
			// The nonvirtual branch looks up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle,  id_setItemData_ILandroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItemData", "(ILandroid/view/View;)V"), __args);
		}

		static Delegate cb_showData_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetShowData_ILjava_lang_Object_Handler ()
		{
			if (cb_showData_ILjava_lang_Object_ == null)
				cb_showData_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ShowData_ILjava_lang_Object_);
			return cb_showData_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java's showData lands here. The data argument arrives as a plain Java object, and its
		/// conversion is left to the override.
		/// </summary>
		static void n_ShowData_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::IN.Dormetra.Cube.Views.List.ViewHolderBase __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ViewHolderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowData (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_stillHoldLastItemData;
#pragma warning disable 0169
		static Delegate GetStillHoldLastItemDataHandler ()
		{
			if (cb_stillHoldLastItemData == null)
				cb_stillHoldLastItemData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StillHoldLastItemData);
			return cb_stillHoldLastItemData;
		}

		/// <summary>
		/// The bool returned by the managed StillHoldLastItemData goes straight back to Java.
		/// </summary>
		static bool n_StillHoldLastItemData (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.Views.List.ViewHolderBase __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.Views.List.ViewHolderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StillHoldLastItemData ();
		}
#pragma warning restore 0169

		static IntPtr id_stillHoldLastItemData;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']/method[@name='stillHoldLastItemData' and count(parameter)=0]"
		[Register ("stillHoldLastItemData", "()Z", "GetStillHoldLastItemDataHandler")]
		public virtual unsafe bool StillHoldLastItemData ()
		{
			if (id_stillHoldLastItemData == IntPtr.Zero)
				id_stillHoldLastItemData = JNIEnv.GetMethodID (class_ref, "stillHoldLastItemData", "()Z");
			// Uses the same virtual or nonvirtual choice as SetItemData, for the same reason.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_stillHoldLastItemData);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stillHoldLastItemData", "()Z"));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']/field[@name='mCurrentView']"
		[Register ("mCurrentView")]
		protected global::Android.Views.View MCurrentView {
			// The value is read from the Java field on every access, and only the field ID is
			// cached. The local reference from GetObjectField is handed to the returned wrapper.
			get {
				if (id_mCurrentView == IntPtr.Zero)
					id_mCurrentView = JNIEnv.GetFieldID (class_ref, "mCurrentView", "Landroid/view/View;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_mCurrentView);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_mCurrentView == IntPtr.Zero)
					id_mCurrentView = JNIEnv.GetFieldID (class_ref, "mCurrentView", "Landroid/view/View;");
				// The value becomes a local reference only long enough to store it. The finally
				// block deletes that reference even when SetField fails, and the Java field keeps
				// its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);try {					JNIEnv.SetField (Handle, id_mCurrentView, native_value);
				} finally {
				JNIEnv.DeleteLocalRef (native_value);
				}			}
		}

		static IntPtr id_mCurrentView;
		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']/field[@name='mLastPosition']"
		[Register ("mLastPosition")]
		protected int MLastPosition {
			// The value is read straight from the Java int field, with no caching on the managed
			// side.
			get {
				if (id_mLastPosition == IntPtr.Zero)
					id_mLastPosition = JNIEnv.GetFieldID (class_ref, "mLastPosition", "I");
				return JNIEnv.GetIntField (Handle, id_mLastPosition);
			} 
			set {
				if (id_mLastPosition == IntPtr.Zero)
					id_mLastPosition = JNIEnv.GetFieldID (class_ref, "mLastPosition", "I");
				JNIEnv.SetField (Handle, id_mLastPosition, value);
			}
		}

		static IntPtr id_mLastPosition;
		// Metadata.xml XPath field reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']/field[@name='mPosition']"
		[Register ("mPosition")]
		protected int MPosition {
			// Reads and writes go through to the Java object on each access, so a change made by
			// Java code shows here immediately.
			get {
				if (id_mPosition == IntPtr.Zero)
					id_mPosition = JNIEnv.GetFieldID (class_ref, "mPosition", "I");
				return JNIEnv.GetIntField (Handle, id_mPosition);
			} 
			set {
				if (id_mPosition == IntPtr.Zero)
					id_mPosition = JNIEnv.GetFieldID (class_ref, "mPosition", "I");
				JNIEnv.SetField (Handle, id_mPosition, value);
			}
		}

		static IntPtr id_mPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']/method[@name='createView' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("createView", "(Landroid/view/LayoutInflater;)Landroid/view/View;", "GetCreateView_Landroid_view_LayoutInflater_Handler")]
		public abstract global::Android.Views.View CreateView (global::Android.Views.LayoutInflater p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']/method[@name='showData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("showData", "(ILjava/lang/Object;)V", "GetShowData_ILjava_lang_Object_Handler")]
		public abstract void ShowData (int p0, global::Java.Lang.Object p1);

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']"
	[global::Android.Runtime.Register ("in/dormetra/cube/views/list/ViewHolderBase", DoNotGenerateAcw=true)]
	internal class ViewHolderBaseInvoker : ViewHolderBase {
		/// <summary>
		/// Used when Java hands over a holder whose concrete type has no managed subclass.
		/// </summary>
		public ViewHolderBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() == ThresholdType true here. As a
		/// result, the inherited SetItemData and StillHoldLastItemData take the virtual path and
		/// reach the Java object's real implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ViewHolderBaseInvoker); }
		}

		static IntPtr id_createView_Landroid_view_LayoutInflater_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']/method[@name='createView' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("createView", "(Landroid/view/LayoutInflater;)Landroid/view/View;", "GetCreateView_Landroid_view_LayoutInflater_Handler")]
		public override unsafe global::Android.Views.View CreateView (global::Android.Views.LayoutInflater p0)
		{
			// The ID comes from ViewHolderBase's class. Because CallObjectMethod is virtual, the
			// Java object's concrete createView still runs.
			if (id_createView_Landroid_view_LayoutInflater_ == IntPtr.Zero)
				id_createView_Landroid_view_LayoutInflater_ = JNIEnv.GetMethodID (class_ref, "createView", "(Landroid/view/LayoutInflater;)Landroid/view/View;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is handed to the View wrapper, which takes ownership of
			// it.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle,  id_createView_Landroid_view_LayoutInflater_, __args), JniHandleOwnership.TransferLocalRef);

			return __rm;
		}
#pragma warning restore 0169

		static IntPtr id_showData_ILjava_lang_Object_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.views.list']/class[@name='ViewHolderBase']/method[@name='showData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("showData", "(ILjava/lang/Object;)V", "GetShowData_ILjava_lang_Object_Handler")]
		public override unsafe void ShowData (int p0, global::Java.Lang.Object p1)
		{
			if (id_showData_ILjava_lang_Object_ == IntPtr.Zero)
				id_showData_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "showData", "(ILjava/lang/Object;)V");
			// p1 becomes a local reference for the call. The finally block deletes it even if the
			// Java method throws.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle,  id_showData_ILjava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
#pragma warning restore 0169

	}
}
