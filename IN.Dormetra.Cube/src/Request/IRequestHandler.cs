namespace IN.Dormetra.Cube.Request {


	public partial interface IRequestHandler : IRequestFinishHandler {
	}
}
