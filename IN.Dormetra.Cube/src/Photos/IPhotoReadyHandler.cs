/*
 * Declares a Java callback that passes an int source value and a path string to a C#
 * implementation through IPhotoReadyHandlerInvoker; this declaration gives the int no meaning.
 */
namespace IN.Dormetra.Cube.Photos {


	[global::Android.Runtime.Register ("in/dormetra/cube/photos/PhotoReadyHandler", "", "IN.Dormetra.Cube.Photos.IPhotoReadyHandlerInvoker")]
	public partial interface IPhotoReadyHandler : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onPhotoReady", "(ILjava/lang/String;)V", "GetOnPhotoReady_ILjava_lang_String_Handler:IN.Dormetra.Cube.Photos.IPhotoReadyHandlerInvoker, in.dormetra.cube.cubesdk")]
		void OnPhotoReady (int from, string path);
	}
}
