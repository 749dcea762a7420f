using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.App.Lifecycle {

	/// <summary>
	/// Registered under the Java name in/dormetra/cube/app/lifecycle/LifeCycleComponent, without
	/// the leading I. Renaming the C# interface leaves the binding intact, but editing the Register
	/// strings does not. All five callbacks take no arguments and return void, so implementations
	/// receive visibility changes and destruction only as notifications.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/app/lifecycle/LifeCycleComponent", "", "IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker")]
	public interface ILifeCycleComponent : global::Android.Runtime.IJavaObject, System.IDisposable
	{


		/// <java-name>
		/// onBecomesPartiallyInvisible
		/// </java-name>
		[global::Android.Runtime.Register ("onBecomesPartiallyInvisible", "()V", "GetOnBecomesPartiallyInvisibleHandler:IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker, in.dormetra.cube.cubesdk")]
		void OnBecomesPartiallyInvisible ();


		/// <java-name>
		/// onBecomesTotallyInvisible
		/// </java-name>
		[global::Android.Runtime.Register ("onBecomesTotallyInvisible", "()V", "GetOnBecomesTotallyInvisibleHandler:IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker, in.dormetra.cube.cubesdk")]
		void OnBecomesTotallyInvisible ();

		/// <java-name>
		/// onBecomesVisible
		/// </java-name>
		[global::Android.Runtime.Register ("onBecomesVisible", "()V", "GetOnBecomesVisibleHandler:IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker, in.dormetra.cube.cubesdk")]
		void OnBecomesVisible ();


		/// <java-name>
		/// onBecomesVisibleFromTotallyInvisible
		/// </java-name>
		[global::Android.Runtime.Register ("onBecomesVisibleFromTotallyInvisible", "()V", "GetOnBecomesVisibleFromTotallyInvisibleHandler:IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker, in.dormetra.cube.cubesdk")]
		void OnBecomesVisibleFromTotallyInvisible ();


		/// <java-name>
		/// onDestroy
		/// </java-name>
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler:IN.Dormetra.Cube.App.Lifecycle.ILifeCycleComponentInvoker, in.dormetra.cube.cubesdk")]
		void OnDestroy ();

	}

}
