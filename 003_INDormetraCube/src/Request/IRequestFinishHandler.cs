namespace IN.Dormetra.Cube.Request {


	[global::Android.Runtime.Register ("in/dormetra/cube/request/RequestFinishHandler", "", "IN.Dormetra.Cube.Request.IRequestFinishHandlerInvoker")]
	public partial interface IRequestFinishHandler : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// data is untyped, so implementers cast it to the type they expect.
		/// </summary>
		[global::Android.Runtime.Register ("onRequestFinish", "(Ljava/lang/Object;)V", "GetOnRequestFinish_Ljava_lang_Object_Handler:IN.Dormetra.Cube.Request.IRequestFinishHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnRequestFinish (global::Java.Lang.Object data);

	}
}
