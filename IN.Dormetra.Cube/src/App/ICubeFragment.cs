/*
 * Exposes the Java interface in.dormetra.cube.app.ICubeFragment to .NET, with hooks for entering,
 * leaving and back navigation. ICubeFragmentInvoker wraps a Java object known only through this
 * interface: its public methods look up the Java method on the object's own class and call it over
 * JNI. The static n_ methods run the other way, turning a call from Java into a call on the
 * managed implementation. The Get...Handler methods named in each Register attribute hand those n_
 * methods to the runtime as cached delegates.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.App {
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.app']/interface[@name='ICubeFragment']"
	[Register ("in/dormetra/cube/app/ICubeFragment", DoNotGenerateAcw=true)]
	public interface ICubeFragment : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app']/interface[@name='ICubeFragment']/method[@name='onBack' and count(parameter)=0]"
		[Register ("onBack", "()V", "GetOnBackHandler:IN.Dormetra.Cube.App.ICubeFragmentInvoker, in.dormetra.cube.cubesdk")]
		void OnBack ();

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app']/interface[@name='ICubeFragment']/method[@name='onBackWithData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onBackWithData", "(Ljava/lang/Object;)V", "GetOnBackWithData_Ljava_lang_Object_Handler:IN.Dormetra.Cube.App.ICubeFragmentInvoker, in.dormetra.cube.cubesdk")]
		void OnBackWithData (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app']/interface[@name='ICubeFragment']/method[@name='onEnter' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onEnter", "(Ljava/lang/Object;)V", "GetOnEnter_Ljava_lang_Object_Handler:IN.Dormetra.Cube.App.ICubeFragmentInvoker, in.dormetra.cube.cubesdk")]
		void OnEnter (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app']/interface[@name='ICubeFragment']/method[@name='onLeave' and count(parameter)=0]"
		[Register ("onLeave", "()V", "GetOnLeaveHandler:IN.Dormetra.Cube.App.ICubeFragmentInvoker, in.dormetra.cube.cubesdk")]
		void OnLeave ();

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app']/interface[@name='ICubeFragment']/method[@name='processBackPressed' and count(parameter)=0]"
		[Register ("processBackPressed", "()Z", "GetProcessBackPressedHandler:IN.Dormetra.Cube.App.ICubeFragmentInvoker, in.dormetra.cube.cubesdk")]
		bool ProcessBackPressed ();

	}

	/// <summary>
	/// Concrete wrapper that lets a raw Java handle be used as ICubeFragment from managed code.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/app/ICubeFragment", DoNotGenerateAcw=true)]
	internal class ICubeFragmentInvoker : Java.Lang.Object, ICubeFragment {
		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is first used and
		/// read only by Validate for the instance check.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/app/ICubeFragment");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface; method IDs
		/// are resolved against it, which is why those IDs are cached per instance instead of
		/// statically.
		/// </summary>
		IntPtr class_ref;

		public static ICubeFragment GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICubeFragment> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException, naming its actual class, before any
		/// wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.app.ICubeFragment"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference before the base disposal and zeroes the field, so a
		/// second Dispose call does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid for the current JNI call;
		/// it is promoted to a global reference for the life of the wrapper, and the local one is
		/// freed at once.
		/// </summary>
		public ICubeFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICubeFragmentInvoker); }
		}

		static Delegate cb_onBack;
		/// <summary>
		/// The delegate is built once and kept in a static field, so every registration gets the
		/// same instance and it stays reachable while Java can still call it.
		/// </summary>
		static Delegate GetOnBackHandler ()
		{
			if (cb_onBack == null)
				cb_onBack = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBack);
			return cb_onBack;
		}

		static void n_OnBack (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the reference belongs to the Java caller, so the wrapper found
			// or created here must not take it over or release it.
			global::IN.Dormetra.Cube.App.ICubeFragment __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.ICubeFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBack ();
		}

		IntPtr id_onBack;
		public void OnBack ()
		{
			// The method ID is fetched on the first call and reused; a zero ID means it has not
			// been looked up yet.
			if (id_onBack == IntPtr.Zero)
				id_onBack = JNIEnv.GetMethodID (class_ref, "onBack", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBack);
		}

		static Delegate cb_onBackWithData_Ljava_lang_Object_;
		static Delegate GetOnBackWithData_Ljava_lang_Object_Handler ()
		{
			if (cb_onBackWithData_Ljava_lang_Object_ == null)
				cb_onBackWithData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBackWithData_Ljava_lang_Object_);
			return cb_onBackWithData_Ljava_lang_Object_;
		}

		static void n_OnBackWithData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.App.ICubeFragment __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.ICubeFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped the same way as the receiver, without taking ownership of
			// its reference.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBackWithData (p0);
		}

		IntPtr id_onBackWithData_Ljava_lang_Object_;
		public unsafe void OnBackWithData (Java.Lang.Object p0)
		{
			if (id_onBackWithData_Ljava_lang_Object_ == IntPtr.Zero)
				id_onBackWithData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onBackWithData", "(Ljava/lang/Object;)V");
			// The single object argument is packed into a one-element JValue array on the stack,
			// which lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onBackWithData_Ljava_lang_Object_, __args);
		}

		static Delegate cb_onEnter_Ljava_lang_Object_;
		static Delegate GetOnEnter_Ljava_lang_Object_Handler ()
		{
			if (cb_onEnter_Ljava_lang_Object_ == null)
				cb_onEnter_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEnter_Ljava_lang_Object_);
			return cb_onEnter_Ljava_lang_Object_;
		}

		static void n_OnEnter_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.App.ICubeFragment __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.ICubeFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEnter (p0);
		}

		IntPtr id_onEnter_Ljava_lang_Object_;
		public unsafe void OnEnter (Java.Lang.Object p0)
		{
			if (id_onEnter_Ljava_lang_Object_ == IntPtr.Zero)
				id_onEnter_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onEnter", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onEnter_Ljava_lang_Object_, __args);
		}

		static Delegate cb_onLeave;
		static Delegate GetOnLeaveHandler ()
		{
			if (cb_onLeave == null)
				cb_onLeave = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeave);
			return cb_onLeave;
		}

		static void n_OnLeave (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.App.ICubeFragment __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.ICubeFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLeave ();
		}

		IntPtr id_onLeave;
		public void OnLeave ()
		{
			if (id_onLeave == IntPtr.Zero)
				id_onLeave = JNIEnv.GetMethodID (class_ref, "onLeave", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onLeave);
		}

		static Delegate cb_processBackPressed;
		static Delegate GetProcessBackPressedHandler ()
		{
			if (cb_processBackPressed == null)
				cb_processBackPressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ProcessBackPressed);
			return cb_processBackPressed;
		}

		static bool n_ProcessBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.App.ICubeFragment __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.ICubeFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool result goes back to Java as the boolean of the ()Z signature.
			return __this.ProcessBackPressed ();
		}

		IntPtr id_processBackPressed;
		public bool ProcessBackPressed ()
		{
			if (id_processBackPressed == IntPtr.Zero)
				id_processBackPressed = JNIEnv.GetMethodID (class_ref, "processBackPressed", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_processBackPressed);
		}

	}

}
