/*
 * Declares a Java progress callback that receives the ImageTask, the CubeImageView and two int
 * counts.
 */
namespace IN.Dormetra.Cube.Image.Iface {


	[global::Android.Runtime.Register ("in/dormetra/cube/image/iface/ImageLoadProgressHandler", "", "IN.Dormetra.Cube.Image.Iface.IImageLoadProgressHandlerInvoker")]
	public partial interface IImageLoadProgressHandler : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// loaded and total are JNI ints (II), so the implementer computes any fraction, e.g. 512
		/// of 2048 gives 25 percent, and must check for a total of zero before dividing.
		/// </summary>
		[global::Android.Runtime.Register ("onProgressChange", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;II)V", "GetOnProgressChange_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_IIHandler:IN.Dormetra.Cube.Image.Iface.IImageLoadProgressHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnProgressChange (ImageTask imageTask, CubeImageView imageView, int loaded, int total);
	}
}
