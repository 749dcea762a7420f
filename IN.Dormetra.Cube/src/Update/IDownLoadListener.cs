/*
 * Declares a Java listener that a C# class can implement to receive three download notifications:
 * a cancel with no data, a percent update with one int, and completion with a success flag and an
 * int result.
 */
namespace IN.Dormetra.Cube.Update {


	[global::Android.Runtime.Register ("in/dormetra/cube/update/DownLoadListener", "", "IN.Dormetra.Cube.Update.IDownLoadListenerInvoker")]
	public partial interface IDownLoadListener : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler:IN.Dormetra.Cube.Update.IDownLoadListenerInvoker, in.dormetra.cube.cubesdk")]
		void OnCancel ();

		[global::Android.Runtime.Register ("onDone", "(ZI)V", "GetOnDone_ZIHandler:IN.Dormetra.Cube.Update.IDownLoadListenerInvoker, in.dormetra.cube.cubesdk")]
		void OnDone (bool success, int result);

		[global::Android.Runtime.Register ("onPercentUpdate", "(I)V", "GetOnPercentUpdate_IHandler:IN.Dormetra.Cube.Update.IDownLoadListenerInvoker, in.dormetra.cube.cubesdk")]
		void OnPercentUpdate (int percent);
	}
}
