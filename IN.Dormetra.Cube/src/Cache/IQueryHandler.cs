using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Cache {

	/// <summary>
	/// The file is named QueryHandler, but the type is IQueryHandler, bound to
	/// in/dormetra/cube/cache/QueryHandler. OnQueryFinish takes the nested Java type
	/// Query$RequestType, written Query.RequestType in C#, and its last argument is a Java boolean.
	/// CreateDataForCache returns a Java String marshaled as a C# string.
	/// </summary>
	public partial interface IQueryHandler : global::Android.Runtime.IJavaObject, System.IDisposable
	{
	}

}
