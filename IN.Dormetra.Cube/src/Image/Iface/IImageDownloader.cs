/*
 * Declares the binding for a Java downloader whose one method takes an ImageTask, a URL string, an
 * output stream and an IProgressUpdateHandler, and returns a boolean.
 */
namespace IN.Dormetra.Cube.Image.Iface {


	[global::Android.Runtime.Register ("in/dormetra/cube/image/iface/ImageDownloader", "", "IN.Dormetra.Cube.Image.Iface.IImageDownloaderInvoker")]
	public partial interface IImageDownloader : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The JNI signature declares java.io.OutputStream, so the managed Stream argument is
		/// passed to Java wrapped as an OutputStream.
		/// </summary>
		[global::Android.Runtime.Register ("downloadToStream", "(Lin/dormetra/cube/image/ImageTask;Ljava/lang/String;Ljava/io/OutputStream;Lin/dormetra/cube/image/iface/ProgressUpdateHandler;)Z", "GetDownloadToStream_Lin_dormetra_cube_image_ImageTask_Ljava_lang_String_Ljava_io_OutputStream_Lin_dormetra_cube_image_iface_ProgressUpdateHandler_Handler:IN.Dormetra.Cube.Image.Iface.IImageDownloaderInvoker, in.dormetra.cube.cubesdk")]
		bool DownloadToStream (ImageTask imageTask, string url, global::System.IO.Stream outputStream, IProgressUpdateHandler progressUpdateHandler);
	}
}
