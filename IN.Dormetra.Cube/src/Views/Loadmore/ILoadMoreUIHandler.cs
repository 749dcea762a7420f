/*
 * Binds a Java interface with four callbacks, so .NET code can implement it or call a Java
 * implementation through the registered invoker type. Each callback takes the LoadMoreContainer it
 * concerns as its first argument, and none returns a value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IN.Dormetra.Cube.Views.Loadmore
{
    [Register ("in/dormetra/cube/views/loadmore/LoadMoreUIHandler", "", "IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandlerInvoker")]
    public interface ILoadMoreUIHandler : IJavaObject
    {
        /// <summary>
        /// The JNI signature takes the container, a Java int and a java.lang.String, which arrive
        /// here as int and string.
        /// </summary>
        [Register ("onLoadError", "(Lin/dormetra/cube/views/loadmore/LoadMoreContainer;ILjava/lang/String;)V", "GetOnLoadError_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ILjava_lang_String_Handler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandlerInvoker, in.dormetra.cube.cubesdk")]
        void OnLoadError (ILoadMoreContainer p0, int p1, string p2);

        /// <summary>
        /// Each Z in the signature is a Java boolean, so p1 and p2 are passed in that order.
        /// </summary>
        [Register ("onLoadFinish", "(Lin/dormetra/cube/views/loadmore/LoadMoreContainer;ZZ)V", "GetOnLoadFinish_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_ZZHandler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandlerInvoker, in.dormetra.cube.cubesdk")]
        void OnLoadFinish (ILoadMoreContainer p0, bool p1, bool p2);

        [Register ("onLoading", "(Lin/dormetra/cube/views/loadmore/LoadMoreContainer;)V", "GetOnLoading_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_Handler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandlerInvoker, in.dormetra.cube.cubesdk")]
        void OnLoading (ILoadMoreContainer p0);

        [Register ("onWaitToLoadMore", "(Lin/dormetra/cube/views/loadmore/LoadMoreContainer;)V", "GetOnWaitToLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_Handler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreUIHandlerInvoker, in.dormetra.cube.cubesdk")]
        void OnWaitToLoadMore (ILoadMoreContainer p0);
    }
}
