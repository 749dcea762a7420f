/*
 * Declares a Java factory that returns a ViewHolderBase for an int position; Java reaches a C#
 * implementation through the connector on IViewHolderCreatorInvoker.
 */
namespace IN.Dormetra.Cube.Views.List {


	[global::Android.Runtime.Register ("in/dormetra/cube/views/list/ViewHolderCreator", "", "IN.Dormetra.Cube.Views.List.IViewHolderCreatorInvoker")]
	public partial interface IViewHolderCreator : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("createViewHolder", "(I)Lin/dormetra/cube/views/list/ViewHolderBase;", "GetCreateViewHolder_IHandler:IN.Dormetra.Cube.Views.List.IViewHolderCreatorInvoker, in.dormetra.cube.cubesdk")]
		ViewHolderBase CreateViewHolder (int position);
	}
}
