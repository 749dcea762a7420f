/*
 * Declares the C# side of a Java interface whose single method, AddComponent, passes an
 * ILifeCycleComponent to the container; the JNI signature names that type LifeCycleComponent.
 */
using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.App.Lifecycle {

	/// <summary>
	/// Java objects that implement this interface are wrapped by IComponentContainerInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/app/lifecycle/IComponentContainer", "", "IN.Dormetra.Cube.App.Lifecycle.IComponentContainerInvoker")]
	public interface IComponentContainer : global::Android.Runtime.IJavaObject, System.IDisposable
	{


		/// <java-name>
		/// addComponent
		/// </java-name>
		[global::Android.Runtime.Register ("addComponent", "(Lin/dormetra/cube/app/lifecycle/LifeCycleComponent;)V", "GetAddComponent_Lin_dormetra_cube_app_lifecycle_LifeCycleComponent_Handler:IN.Dormetra.Cube.App.Lifecycle.IComponentContainerInvoker, in.dormetra.cube.cubesdk")]
		void AddComponent (global::IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponent p0);

	}

}
