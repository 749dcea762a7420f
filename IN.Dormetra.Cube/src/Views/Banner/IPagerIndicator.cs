/*
 * Declares the binding for a Java page indicator: CurrentIndex and Total are read-only int
 * properties mapped from getCurrentIndex and getTotal, while SetNum and SetSelected stay plain
 * void methods.
 */
namespace IN.Dormetra.Cube.Views.Banner {


	[global::Android.Runtime.Register ("in/dormetra/cube/views/banner/PagerIndicator", "", "IN.Dormetra.Cube.Views.Banner.IPagerIndicatorInvoker")]
	public partial interface IPagerIndicator : global::Android.Runtime.IJavaObject {

		int CurrentIndex {
			[global::Android.Runtime.Register ("getCurrentIndex", "()I", "GetGetCurrentIndexHandler:IN.Dormetra.Cube.Views.Banner.IPagerIndicatorInvoker, in.dormetra.cube.cubesdk")]
			get;
		}

		int Total {
			[global::Android.Runtime.Register ("getTotal", "()I", "GetGetTotalHandler:IN.Dormetra.Cube.Views.Banner.IPagerIndicatorInvoker, in.dormetra.cube.cubesdk")]
			get;
		}

		/// <summary>
		/// With no matching getNum or getSelected getter, these setters do not pair with
		/// CurrentIndex or Total into writable properties.
		/// </summary>
		[global::Android.Runtime.Register ("setNum", "(I)V", "GetSetNum_IHandler:IN.Dormetra.Cube.Views.Banner.IPagerIndicatorInvoker, in.dormetra.cube.cubesdk")]
		void SetNum (int num);

		[global::Android.Runtime.Register ("setSelected", "(I)V", "GetSetSelected_IHandler:IN.Dormetra.Cube.Views.Banner.IPagerIndicatorInvoker, in.dormetra.cube.cubesdk")]
		void SetSelected (int index);
	}
}
