/*
 * Declares the binding for a Java sender with two argument-less void methods, setup and send, each
 * dispatched through a connector on IRequestSenderInvoker; this declaration does not set any order
 * between them.
 */
namespace IN.Dormetra.Cube.Request.Sender {


	[global::Android.Runtime.Register ("in/dormetra/cube/request/sender/IRequestSender", "", "IN.Dormetra.Cube.Request.Sender.IRequestSenderInvoker")]
	public partial interface IRequestSender : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("send", "()V", "GetSendHandler:IN.Dormetra.Cube.Request.Sender.IRequestSenderInvoker, in.dormetra.cube.cubesdk")]
		void Send ();

		[global::Android.Runtime.Register ("setup", "()V", "GetSetupHandler:IN.Dormetra.Cube.Request.Sender.IRequestSenderInvoker, in.dormetra.cube.cubesdk")]
		void Setup ();
	}
}
