namespace IN.Dormetra.Cube.Request {


	public partial interface IRequestFinishHandler : global::Android.Runtime.IJavaObject {
	}
}
