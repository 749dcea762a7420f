/*
 * Declares a Java callback with JNI signature (II)V taking current and total counts; it is the
 * handler type that IImageDownloader.DownloadToStream accepts.
 */
namespace IN.Dormetra.Cube.Image.Iface {


	[global::Android.Runtime.Register ("in/dormetra/cube/image/iface/ProgressUpdateHandler", "", "IN.Dormetra.Cube.Image.Iface.IProgressUpdateHandlerInvoker")]
	public partial interface IProgressUpdateHandler : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onProgressUpdate", "(II)V", "GetOnProgressUpdate_IIHandler:IN.Dormetra.Cube.Image.Iface.IProgressUpdateHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnProgressUpdate (int current, int total);
	}
}
