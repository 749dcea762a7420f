/*
 * Declares a single Java query, hasReachTop, whose JNI boolean (Z) result the binding exposes as
 * the read-only property HasReachTop.
 */
namespace IN.Dormetra.Cube.Views {


	[global::Android.Runtime.Register ("in/dormetra/cube/views/IScrollHeaderFrameHandler", "", "IN.Dormetra.Cube.Views.IScrollHeaderFrameHandlerInvoker")]
	public partial interface IScrollHeaderFrameHandler : global::Android.Runtime.IJavaObject {

		bool HasReachTop {
			[global::Android.Runtime.Register ("hasReachTop", "()Z", "GetHasReachTopHandler:IN.Dormetra.Cube.Views.IScrollHeaderFrameHandlerInvoker, in.dormetra.cube.cubesdk")]
			get;
		}
	}
}
