/*
 * Exposes the Java interface in.dormetra.cube.app.lifecycle.IComponentContainer, which takes one
 * call, addComponent, with an ILifeCycleComponent. IComponentContainerInvoker forwards
 * AddComponent from .NET to the Java object over JNI. The matching n_ method receives the
 * Java-side call and hands it to the managed implementation, wrapping the component argument
 * first.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.App.Lifecycle {
	// Metadata.xml XPath interface reference: path="/api/package[@name='in.dormetra.cube.app.lifecycle']/interface[@name='IComponentContainer']"
	[Register ("in/dormetra/cube/app/lifecycle/IComponentContainer", DoNotGenerateAcw=true)]
	public interface IComponentContainer : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='in.dormetra.cube.app.lifecycle']/interface[@name='IComponentContainer']/method[@name='addComponent' and count(parameter)=1 and parameter[1][@type='in.dormetra.cube.app.lifecycle.LifeCycleComponent']]"
		[Register ("addComponent", "(Lin/dormetra/cube/app/lifecycle/LifeCycleComponent;)V", "GetAddComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_Handler:IN.Dormetra.Cube.App.Lifecycle.IComponentContainerInvoker, in.dormetra.cube.cubesdk")]
		void AddComponent (ILifeCycleComponent p0);

	}

	/// <summary>
	/// Wraps a Java object seen only as IComponentContainer; construction checks the instance
	/// against the interface and keeps a global reference to its runtime class.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/app/lifecycle/IComponentContainer", DoNotGenerateAcw=true)]
	internal class IComponentContainerInvoker : Java.Lang.Object, IComponentContainer {
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("in/dormetra/cube/app/lifecycle/IComponentContainer");

		IntPtr class_ref;

		public static IComponentContainer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IComponentContainer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.dormetra.cube.app.lifecycle.IComponentContainer"));
			return handle;
		}

		/// <summary>
		/// The class reference is this wrapper's own global reference, so it is released here; the
		/// object handle itself is left to the base Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IComponentContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IComponentContainerInvoker); }
		}

		static Delegate cb_addComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_;
		static Delegate GetAddComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_Handler ()
		{
			// Built lazily and cached like the other handlers; the Action takes the JNI
			// environment, the Java receiver and the component handle.
			if (cb_addComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_ == null)
				cb_addComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_);
			return cb_addComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_;
		}

		static void n_AddComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IN.Dormetra.Cube.App.Lifecycle.IComponentContainer __this = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.Lifecycle.IComponentContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The component arrives as a raw handle and is mapped to its ILifeCycleComponent peer
			// without taking ownership of the reference.
			global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent p0 = global::Java.Lang.Object.GetObject<global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddComponent (p0);
		}

		IntPtr id_addComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_;
		public unsafe void AddComponent (IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent p0)
		{
			if (id_addComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_ == IntPtr.Zero)
				id_addComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_ = JNIEnv.GetMethodID (class_ref, "addComponent", "(Lin/dormetra/cube/app/lifecycle/LifeCycleComponent;)V");
			JValue* __args = stackalloc JValue [1];
			// new JValue(p0) passes the component's Java handle, which every ILifeCycleComponent
			// has because the interface extends IJavaObject.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_, __args);
		}

	}

}
