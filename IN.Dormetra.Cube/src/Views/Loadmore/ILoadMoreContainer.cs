/*
 * Declares the binding for a Java load-more container. Its members attach a load-more handler, a
 * UI handler and a view, toggle automatic loading and loading display for the first page, and
 * report each page's outcome through LoadMoreFinish or LoadMoreError. Every member returns void
 * and dispatches through a connector on ILoadMoreContainerInvoker.
 */
namespace IN.Dormetra.Cube.Views.Loadmore {


	[global::Android.Runtime.Register ("in/dormetra/cube/views/loadmore/LoadMoreContainer", "", "IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainerInvoker")]
	public partial interface ILoadMoreContainer : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("loadMoreError", "(ILjava/lang/String;)V", "GetLoadMoreError_ILjava_lang_String_Handler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainerInvoker, in.dormetra.cube.cubesdk")]
		void LoadMoreError (int errorCode, string errorMessage);

		/// <summary>
		/// The two flags arrive as JNI booleans (ZZ) in the order emptyResult then hasMore;
		/// swapping them still compiles but sends the wrong state, e.g. an empty final page is
		/// (true, false).
		/// </summary>
		[global::Android.Runtime.Register ("loadMoreFinish", "(ZZ)V", "GetLoadMoreFinish_ZZHandler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainerInvoker, in.dormetra.cube.cubesdk")]
		void LoadMoreFinish (bool emptyResult, bool hasMore);

		[global::Android.Runtime.Register ("setAutoLoadMore", "(Z)V", "GetSetAutoLoadMore_ZHandler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainerInvoker, in.dormetra.cube.cubesdk")]
		void SetAutoLoadMore (bool autoLoadMore);

		/// <summary>
		/// SetLoadMoreHandler and SetLoadMoreUIHandler take distinct interface types,
		/// ILoadMoreHandler and ILoadMoreUIHandler, which are marshalled as the Java types
		/// LoadMoreHandler and LoadMoreUIHandler.
		/// </summary>
		[global::Android.Runtime.Register ("setLoadMoreHandler", "(Lin/dormetra/cube/views/loadmore/LoadMoreHandler;)V", "GetSetLoadMoreHandler_Lin_dormetra_cube_views_loadmore_LoadMoreHandler_Handler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainerInvoker, in.dormetra.cube.cubesdk")]
		void SetLoadMoreHandler (ILoadMoreHandler handler);

		[global::Android.Runtime.Register ("setLoadMoreUIHandler", "(Lin/dormetra/cube/views/loadmore/LoadMoreUIHandler;)V", "GetSetLoadMoreUIHandler_Lin_dormetra_cube_views_loadmore_LoadMoreUIHandler_Handler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainerInvoker, in.dormetra.cube.cubesdk")]
		void SetLoadMoreUIHandler (ILoadMoreUIHandler handler);

		[global::Android.Runtime.Register ("setLoadMoreView", "(Landroid/view/View;)V", "GetSetLoadMoreView_Landroid_view_View_Handler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainerInvoker, in.dormetra.cube.cubesdk")]
		void SetLoadMoreView (global::Android.Views.View view);

		[global::Android.Runtime.Register ("setShowLoadingForFirstPage", "(Z)V", "GetSetShowLoadingForFirstPage_ZHandler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreContainerInvoker, in.dormetra.cube.cubesdk")]
		void SetShowLoadingForFirstPage (bool showLoading);
	}
}
