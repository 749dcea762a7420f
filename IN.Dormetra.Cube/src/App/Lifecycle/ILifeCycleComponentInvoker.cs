/*
 * Binds the Java interface in.dormetra.cube.app.lifecycle.LifeCycleComponent, whose five callbacks
 * report visibility changes (partially invisible, totally invisible, visible, visible again after
 * being totally invisible) and destruction. ILifeCycleComponentInvoker lets .NET call those
 * callbacks on a Java object, each through a method ID it resolves once against that object's
 * class. For Java-to-.NET calls, each callback has a static n_ entry point and a Get...Handler
 * method that returns it as a cached delegate. The runtime finds that delegate through the third
 * string of the method's Register attribute.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.App.Lifecycle {
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.app.lifecycle']/interface[@name='LifeCycleComponent']"
	[Register ("in/dormetra/cube/app/lifecycle/LifeCycleComponent", DoNotGenerateAcw=true)]
	public partial interface ILifeCycleComponent : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app.lifecycle']/interface[@name='LifeCycleComponent']/method[@name='onBecomesPartiallyInvisible' and count(parameter)=0]"
		[Register ("onBecomesPartiallyInvisible", "()V", "GetOnBecomesPartiallyInvisibleHandler:IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker, in.dormetra.cube.cubesdk")]
		void OnBecomesPartiallyInvisible ();

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app.lifecycle']/interface[@name='LifeCycleComponent']/method[@name='onBecomesTotallyInvisible' and count(parameter)=0]"
		[Register ("onBecomesTotallyInvisible", "()V", "GetOnBecomesTotallyInvisibleHandler:IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker, in.dormetra.cube.cubesdk")]
		void OnBecomesTotallyInvisible ();

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app.lifecycle']/interface[@name='LifeCycleComponent']/method[@name='onBecomesVisible' and count(parameter)=0]"
		[Register ("onBecomesVisible", "()V", "GetOnBecomesVisibleHandler:IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker, in.dormetra.cube.cubesdk")]
		void OnBecomesVisible ();

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app.lifecycle']/interface[@name='LifeCycleComponent']/method[@name='onBecomesVisibleFromTotallyInvisible' and count(parameter)=0]"
		[Register ("onBecomesVisibleFromTotallyInvisible", "()V", "GetOnBecomesVisibleFromTotallyInvisibleHandler:IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker, in.dormetra.cube.cubesdk")]
		void OnBecomesVisibleFromTotallyInvisible ();

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app.lifecycle']/interface[@name='LifeCycleComponent']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker, in.dormetra.cube.cubesdk")]
		void OnDestroy ();

	}

	/// <summary>
	/// Registered under the same Java name as the interface; it is the type that carries the
	/// handler methods named in the interface's Register attributes.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/app/lifecycle/LifeCycleComponent", DoNotGenerateAcw=true)]
	internal class ILifeCycleComponentInvoker : Java.Lang.Object, ILifeCycleComponent {
		/// <summary>
		/// Set when the type is first initialized and shared by all instances; only Validate reads
		/// it.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/app/lifecycle/LifeCycleComponent");

		IntPtr class_ref;

		/// <summary>
		/// Maps a handle to its managed ILifeCycleComponent; transfer decides whether the given
		/// reference is adopted or left with the caller.
		/// </summary>
		public static ILifeCycleComponent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ILifeCycleComponent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any Java class that implements LifeCycleComponent, so the
			// wrapper works for every implementation, not a single class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.app.lifecycle.LifeCycleComponent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle; afterwards Handle is used
		/// to fetch the concrete class, which backs ThresholdClass and every method ID lookup.
		/// </summary>
		public ILifeCycleComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the object's own class held in class_ref instead of the interface class, so
		/// runtime code reading ThresholdClass sees the concrete class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILifeCycleComponentInvoker); }
		}

		static Delegate cb_onBecomesPartiallyInvisible;
		static Delegate GetOnBecomesPartiallyInvisibleHandler ()
		{
			// The cast to Action<IntPtr, IntPtr> fixes the native signature: the JNI environment
			// and the Java receiver, with no further arguments and no result.
			if (cb_onBecomesPartiallyInvisible == null)
				cb_onBecomesPartiallyInvisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBecomesPartiallyInvisible);
			return cb_onBecomesPartiallyInvisible;
		}

		static void n_OnBecomesPartiallyInvisible (IntPtr jnienv, IntPtr native__this)
		{
			// The Java receiver is mapped to its managed ILifeCycleComponent peer and the call is
			// forwarded to it; the peer is looked up, not owned.
			global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBecomesPartiallyInvisible ();
		}

		IntPtr id_onBecomesPartiallyInvisible;
		public void OnBecomesPartiallyInvisible ()
		{
			// Resolved against class_ref, so the ID refers to this object's implementation; it
			// stays valid while class_ref keeps the class loaded.
			if (id_onBecomesPartiallyInvisible == IntPtr.Zero)
				id_onBecomesPartiallyInvisible = JNIEnv.GetMethodID (class_ref, "onBecomesPartiallyInvisible", "()V");
			// CallVoidMethod makes a virtual call, so an override in a Java subclass of the
			// implementing class runs.
			JNIEnv.CallVoidMethod  (Handle, id_onBecomesPartiallyInvisible);
		}

		static Delegate cb_onBecomesTotallyInvisible;
		static Delegate GetOnBecomesTotallyInvisibleHandler ()
		{
			if (cb_onBecomesTotallyInvisible == null)
				cb_onBecomesTotallyInvisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBecomesTotallyInvisible);
			return cb_onBecomesTotallyInvisible;
		}

		static void n_OnBecomesTotallyInvisible (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBecomesTotallyInvisible ();
		}

		IntPtr id_onBecomesTotallyInvisible;
		public void OnBecomesTotallyInvisible ()
		{
			// Each callback keeps its own ID field; a zero value means the lookup has not yet run
			// for this instance.
			if (id_onBecomesTotallyInvisible == IntPtr.Zero)
				id_onBecomesTotallyInvisible = JNIEnv.GetMethodID (class_ref, "onBecomesTotallyInvisible", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBecomesTotallyInvisible);
		}

		static Delegate cb_onBecomesVisible;
		static Delegate GetOnBecomesVisibleHandler ()
		{
			if (cb_onBecomesVisible == null)
				cb_onBecomesVisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBecomesVisible);
			return cb_onBecomesVisible;
		}

		static void n_OnBecomesVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBecomesVisible ();
		}

		IntPtr id_onBecomesVisible;
		public void OnBecomesVisible ()
		{
			if (id_onBecomesVisible == IntPtr.Zero)
				id_onBecomesVisible = JNIEnv.GetMethodID (class_ref, "onBecomesVisible", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBecomesVisible);
		}

		static Delegate cb_onBecomesVisibleFromTotallyInvisible;
		static Delegate GetOnBecomesVisibleFromTotallyInvisibleHandler ()
		{
			if (cb_onBecomesVisibleFromTotallyInvisible == null)
				cb_onBecomesVisibleFromTotallyInvisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBecomesVisibleFromTotallyInvisible);
			return cb_onBecomesVisibleFromTotallyInvisible;
		}

		static void n_OnBecomesVisibleFromTotallyInvisible (IntPtr jnienv, IntPtr native__this)
		{
			global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBecomesVisibleFromTotallyInvisible ();
		}

		IntPtr id_onBecomesVisibleFromTotallyInvisible;
		/// <summary>
		/// The name and the "()V" signature must match the Java declaration exactly, or GetMethodID
		/// fails on the first call instead of returning an ID.
		/// </summary>
		public void OnBecomesVisibleFromTotallyInvisible ()
		{
			if (id_onBecomesVisibleFromTotallyInvisible == IntPtr.Zero)
				id_onBecomesVisibleFromTotallyInvisible = JNIEnv.GetMethodID (class_ref, "onBecomesVisibleFromTotallyInvisible", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBecomesVisibleFromTotallyInvisible);
		}

		static Delegate cb_onDestroy;
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the Java destroy callback to the managed peer; releasing this wrapper's
			// class reference is left to Dispose, not to OnDestroy.
			global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		IntPtr id_onDestroy;
		public void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// Calls the Java onDestroy; the wrapper's handle and class reference stay valid
			// afterwards until Dispose is called.
			JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
		}

	}

}
