/*
 * Declares the .NET side of a Java callback interface whose single method takes a
 * LoadMoreContainer. Calls between the two sides go through the invoker type named in the
 * registration.
 */
using Android.Runtime;
using Java.Interop;

namespace IN.Dormetra.Cube.Views.Loadmore
{
    [Register ("in/dormetra/cube/views/loadmore/LoadMoreHandler", "", "IN.Dormetra.Cube.Views.Loadmore.ILoadMoreHandlerInvoker")]
    public interface ILoadMoreHandler : IJavaObject
    {
        [Register ("onLoadMore", "(Lin/dormetra/cube/views/loadmore/LoadMoreContainer;)V", "GetOnLoadMore_Lin_dormetra_cube_views_loadmore_LoadMoreContainer_Handler:IN.Dormetra.Cube.Views.Loadmore.ILoadMoreHandlerInvoker, in.dormetra.cube.cubesdk")]
        void OnLoadMore (ILoadMoreContainer p0);
    }
}
