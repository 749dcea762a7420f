using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.App.Lifecycle {

	/// <summary>
	/// Registered under the Java name in/dormetra/cube/app/lifecycle/LifeCycleComponent, without
	/// the leading I. Renaming the C# interface leaves the binding intact, but editing the Register
	/// strings does not. All five callbacks take no arguments and return void, so implementations
	/// receive visibility changes and destruction only as notifications.
	/// </summary>
	public partial interface ILifeCycleComponent : global::Android.Runtime.IJavaObject, System.IDisposable
	{
	}

}
