/*
 * Declares a Java hook that, for a given ImageTask, supplies an integer sample size and the remote
 * URL string.
 */
namespace IN.Dormetra.Cube.Image.Iface {


	[global::Android.Runtime.Register ("in/dormetra/cube/image/iface/ImageReSizer", "", "IN.Dormetra.Cube.Image.Iface.IImageReSizerInvoker")]
	public partial interface IImageReSizer : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The result is a JNI int (I), and this declaration places no range on it.
		/// </summary>
		[global::Android.Runtime.Register ("getInSampleSize", "(Lin/dormetra/cube/image/ImageTask;)I", "GetGetInSampleSize_Lin_dormetra_cube_image_ImageTask_Handler:IN.Dormetra.Cube.Image.Iface.IImageReSizerInvoker, in.dormetra.cube.cubesdk")]
		int GetInSampleSize (ImageTask imageTask);

		[global::Android.Runtime.Register ("getRemoteUrl", "(Lin/dormetra/cube/image/ImageTask;)Ljava/lang/String;", "GetGetRemoteUrl_Lin_dormetra_cube_image_ImageTask_Handler:IN.Dormetra.Cube.Image.Iface.IImageReSizerInvoker, in.dormetra.cube.cubesdk")]
		string GetRemoteUrl (ImageTask imageTask);
	}
}
