/*
 * Declares the managed side of a Java interface. The Register strings tie each method to its Java
 * name and JNI signature, and Java calls reach implementations through the invoker type named
 * there. CheckCanDoRefresh takes a PtrFrameLayout and two views and returns a Java boolean.
 * OnRefreshBegin takes only the layout and returns nothing.
 */
using Android.Runtime;
using Android.Views;
using IN.Dormetra.Cube.Views.Ptr;

namespace IN.Dormetra.Cube.Views.Ptr
{
    [Register("in/dormetra/cube/views/ptr/PtrHandler", "", "IN.Dormetra.Cube.Views.Ptr.IPtrHandlerInvoker")]
    public interface IPtrHandler : IJavaObject
    {
        [Register("checkCanDoRefresh", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;Landroid/view/View;Landroid/view/View;)Z", "GetCheckCanDoRefresh_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Landroid_view_View_Landroid_view_View_Handler:IN.Dormetra.Cube.Views.Ptr.IPtrHandlerInvoker, AndroidUltraPullRefresh")]
        bool CheckCanDoRefresh(PtrFrameLayout p0, View p1, View p2);
        [Register("onRefreshBegin", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler:IN.Dormetra.Cube.Views.Ptr.IPtrHandlerInvoker, AndroidUltraPullRefresh")]
        void OnRefreshBegin(PtrFrameLayout p0);
    }
}
