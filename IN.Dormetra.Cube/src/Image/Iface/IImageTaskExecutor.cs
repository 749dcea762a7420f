/*
 * Extends the Java Executor binding, so implementations accept Runnables through Execute, and adds
 * SetTaskOrder, which passes one int whose values are not defined here.
 */
namespace IN.Dormetra.Cube.Image.Iface {


	[global::Android.Runtime.Register ("in/dormetra/cube/image/iface/ImageTaskExecutor", "", "IN.Dormetra.Cube.Image.Iface.IImageTaskExecutorInvoker")]
	public partial interface IImageTaskExecutor : global::Java.Util.Concurrent.IExecutor {

		[global::Android.Runtime.Register ("setTaskOrder", "(I)V", "GetSetTaskOrder_IHandler:IN.Dormetra.Cube.Image.Iface.IImageTaskExecutorInvoker, in.dormetra.cube.cubesdk")]
		void SetTaskOrder (int order);
	}
}
