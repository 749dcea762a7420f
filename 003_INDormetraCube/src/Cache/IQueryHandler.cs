using System;
using Android.Runtime;

namespace IN.Dormetra.Cube.Cache {

	/// <summary>
	/// The file is named QueryHandler, but the type is IQueryHandler, bound to
	/// in/dormetra/cube/cache/QueryHandler. OnQueryFinish takes the nested Java type
	/// Query$RequestType, written Query.RequestType in C#, and its last argument is a Java boolean.
	/// CreateDataForCache returns a Java String marshaled as a C# string.
	/// </summary>
	[global::Android.Runtime.Register ("in/dormetra/cube/cache/QueryHandler", "", "IN.Dormetra.Cube.Cache.IQueryHandlerInvoker")]
	public interface IQueryHandler : global::Android.Runtime.IJavaObject, System.IDisposable
	{

		/// <java-name>
		/// createDataForCache
		/// </java-name>
		[global::Android.Runtime.Register ("createDataForCache", "(Lin/dormetra/cube/cache/Query;)Ljava/lang/String;", "GetCreateDataForCache_Lin_dormetra_cube_cache_Query_Handler:IN.Dormetra.Cube.Cache.IQueryHandlerInvoker, in.dormetra.cube.cubesdk")]
		string CreateDataForCache (global::IN.Dormetra.Cube.Cache.Query p0);

		/// <java-name>
		/// onQueryFinish
		/// </java-name>
		[global::Android.Runtime.Register ("onQueryFinish", "(Lin/dormetra/cube/cache/Query$RequestType;Ljava/lang/Object;Z)V", "GetOnQueryFinish_Lin_dormetra_cube_cache_Query_RequestType_Ljava_lang_Object_ZHandler:IN.Dormetra.Cube.Cache.IQueryHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnQueryFinish (global::IN.Dormetra.Cube.Cache.Query.RequestType p0, global::Java.Lang.Object p1, bool p2);


		/// <java-name>
		/// processRawDataFromCache
		/// </java-name>
		[global::Android.Runtime.Register ("processRawDataFromCache", "(Lin/dormetra/cube/request/JsonData;)Ljava/lang/Object;", "GetProcessRawDataFromCache_Lin_dormetra_cube_request_JsonData_Handler:IN.Dormetra.Cube.Cache.IQueryHandlerInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object ProcessRawDataFromCache (global::IN.Dormetra.Cube.Request.JsonData p0);

	}

}
