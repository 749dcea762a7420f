/*
 * Declares a Java callback interface with three image-load notifications, each given the ImageTask
 * and the CubeImageView: one while loading, one at finish carrying a BitmapDrawable, and one at
 * error carrying an integer code. A C# class implementing it is reached from Java through the
 * connectors named on IImageLoadHandlerInvoker.
 */
namespace IN.Dormetra.Cube.Image.Iface {


	[global::Android.Runtime.Register ("in/dormetra/cube/image/iface/ImageLoadHandler", "", "IN.Dormetra.Cube.Image.Iface.IImageLoadHandlerInvoker")]
	public partial interface IImageLoadHandler : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The error code arrives as a plain JNI int (I); this declaration gives no meaning to its
		/// values.
		/// </summary>
		[global::Android.Runtime.Register ("onLoadError", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;I)V", "GetOnLoadError_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_IHandler:IN.Dormetra.Cube.Image.Iface.IImageLoadHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnLoadError (ImageTask imageTask, CubeImageView imageView, int errorCode);

		[global::Android.Runtime.Register ("onLoadFinish", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;Landroid/graphics/drawable/BitmapDrawable;)V", "GetOnLoadFinish_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Landroid_graphics_drawable_BitmapDrawable_Handler:IN.Dormetra.Cube.Image.Iface.IImageLoadHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnLoadFinish (ImageTask imageTask, CubeImageView imageView, global::Android.Graphics.Drawables.BitmapDrawable drawable);

		[global::Android.Runtime.Register ("onLoading", "(Lin/dormetra/cube/image/ImageTask;Lin/dormetra/cube/image/CubeImageView;)V", "GetOnLoading_Lin_dormetra_cube_image_ImageTask_Lin_dormetra_cube_image_CubeImageView_Handler:IN.Dormetra.Cube.Image.Iface.IImageLoadHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnLoading (ImageTask imageTask, CubeImageView imageView);
	}
}
