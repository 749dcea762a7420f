/*
 * Declares a Java callback that hands a C# implementation an ImageTask together with its
 * ImageTaskStatistics each time onImageLoaded is invoked, with calls arriving through
 * IImageLoadProfilerInvoker.
 */
namespace IN.Dormetra.Cube.Image.Iface {


	[global::Android.Runtime.Register ("in/dormetra/cube/image/iface/ImageLoadProfiler", "", "IN.Dormetra.Cube.Image.Iface.IImageLoadProfilerInvoker")]
	public partial interface IImageLoadProfiler : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onImageLoaded", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/ImageTaskStatistics;)V", "GetOnImageLoaded_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_ImageTaskStatistics_Handler:IN.Dormetra.Cube.Image.Iface.IImageLoadProfilerInvoker, in.dormetra.cube.cubesdk")]
		void OnImageLoaded (ImageTask imageTask, ImageTaskStatistics statistics);

	}
}
