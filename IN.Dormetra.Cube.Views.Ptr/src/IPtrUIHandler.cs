/*
 * Binds a Java interface of five callbacks, each given the PtrFrameLayout that raised it, so
 * managed classes can implement it and be called from Java through the invoker type named in the
 * attribute. The Register strings, not the C# names, tie each method to its Java name and JNI
 * signature. A changed parameter list must therefore be matched in those strings, or the runtime
 * cannot pair the methods.
 */
using Android.Runtime;
using IN.Dormetra.Cube.Views.Ptr.Indicator;

namespace IN.Dormetra.Cube.Views.Ptr
{
    [Register("in/dormetra/cube/views/ptr/PtrUIHandler", "", "IN.Dormetra.Cube.Views.Ptr.IPtrUIHandlerInvoker")]
    public interface IPtrUIHandler : IJavaObject
    {
        /// <summary>
        /// In the JNI signature Z maps to bool and B, a signed Java byte, maps to sbyte, so p2
        /// ranges from -128 to 127.
        /// </summary>
        [Register("onUIPositionChange", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;ZBLin/dormetra/cube/views/ptr/indicator/PtrIndicator;)V", "GetOnUIPositionChange_Lin_dormetra_cube_views_ptr_PtrFrameLayout_ZBLin_dormetra_cube_views_ptr_indicator_PtrIndicator_Handler:IN.Dormetra.Cube.Views.Ptr.IPtrUIHandlerInvoker, AndroidUltraPullRefresh")]
        void OnUIPositionChange(PtrFrameLayout p0, bool p1, sbyte p2, PtrIndicator p3);
        [Register("onUIRefreshBegin", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnUIRefreshBegin_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler:IN.Dormetra.Cube.Views.Ptr.IPtrUIHandlerInvoker, AndroidUltraPullRefresh")]
        void OnUIRefreshBegin(PtrFrameLayout p0);
        [Register("onUIRefreshComplete", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnUIRefreshComplete_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler:IN.Dormetra.Cube.Views.Ptr.IPtrUIHandlerInvoker, AndroidUltraPullRefresh")]
        void OnUIRefreshComplete(PtrFrameLayout p0);
        [Register("onUIRefreshPrepare", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnUIRefreshPrepare_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler:IN.Dormetra.Cube.Views.Ptr.IPtrUIHandlerInvoker, AndroidUltraPullRefresh")]
        void OnUIRefreshPrepare(PtrFrameLayout p0);
        [Register("onUIReset", "(Lin/dormetra/cube/views/ptr/PtrFrameLayout;)V", "GetOnUIReset_Lin_dormetra_cube_views_ptr_PtrFrameLayout_Handler:IN.Dormetra.Cube.Views.Ptr.IPtrUIHandlerInvoker, AndroidUltraPullRefresh")]
        void OnUIReset(PtrFrameLayout p0);
    }
}
