/*
 * Declares a Java hook that turns an ImageLoadRequest into a string identity URL; the result
 * crosses JNI as java.lang.String and arrives in C# as a managed string.
 */
namespace IN.Dormetra.Cube.Image.Iface {


	[global::Android.Runtime.Register ("in/dormetra/cube/image/iface/NameGenerator", "", "IN.Dormetra.Cube.Image.Iface.INameGeneratorInvoker")]
	public partial interface INameGenerator : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("generateIdentityUrlFor", "(Lin/dormetra/cube/image/ImageLoadRequest;)Ljava/lang/String;", "GetGenerateIdentityUrlFor_Lin_dormetra_cube_image_ImageLoadRequest_Handler:IN.Dormetra.Cube.Image.Iface.INameGeneratorInvoker, in.dormetra.cube.cubesdk")]
		string GenerateIdentityUrlFor (ImageLoadRequest request);
	}
}
