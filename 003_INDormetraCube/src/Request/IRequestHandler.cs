namespace IN.Dormetra.Cube.Request {


	[global::Android.Runtime.Register ("in/dormetra/cube/request/RequestHandler", "", "IN.Dormetra.Cube.Request.IRequestHandlerInvoker")]
	public partial interface IRequestHandler : IRequestFinishHandler {
		/// <summary>
		/// This interface inherits OnRequestFinish, so an implementer must supply three methods.
		/// </summary>
		[global::Android.Runtime.Register ("onRequestFail", "(Lin/dormetra/cube/request/FailData;)V", "GetOnRequestFail_Lin_dormetra_cube_request_FailData_Handler:IN.Dormetra.Cube.Request.IRequestHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnRequestFail (FailData failData);

		/// <summary>
		/// The return type matches the data parameter of OnRequestFinish: both are
		/// Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.Register ("processOriginData", "(Lin/dormetra/cube/request/JsonData;)Ljava/lang/Object;", "GetProcessOriginData_Lin_dormetra_cube_request_JsonData_Handler:IN.Dormetra.Cube.Request.IRequestHandlerInvoker, in.dormetra.cube.cubesdk")]
		global::Java.Lang.Object ProcessOriginData (JsonData jsonData);
	}
}
