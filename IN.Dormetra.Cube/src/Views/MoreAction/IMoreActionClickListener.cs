/*
 * Binds a Java click callback for the more-action views. .NET code can implement it or call a Java
 * implementation through the invoker type named in the registration.
 */
using Android.Runtime;
using Java.Interop;

namespace IN.Dormetra.Cube.Views.MoreAction
{
    [Register ("in/dormetra/cube/views/moreAction/MoreActionClickListener", "", "IN.Dormetra.Cube.Views.MoreAction.IMoreActionClickListenerInvoker")]
    public interface IMoreActionClickListener : IJavaObject
    {
        /// <summary>
        /// Arguments follow the JNI signature order: the controller, then the item view, then the
        /// item, with a void return.
        /// </summary>
        [Register ("onClick", "(Lin/dormetra/cube/views/moreAction/MoreActionViewController;Lin/dormetra/cube/views/moreAction/MoreActionItemView;Lin/dormetra/cube/views/moreAction/MoreActionItem;)V", "GetOnClick_Lin_dormetra_cube_views_moreAction_MoreActionViewController_Lin_dormetra_cube_views_moreAction_MoreActionItemView_Lin_dormetra_cube_views_moreAction_MoreActionItem_Handler:IN.Dormetra.Cube.Views.MoreAction.IMoreActionClickListenerInvoker, in.dormetra.cube.cubesdk")]
        void OnClick (MoreActionViewController p0, MoreActionItemView p1, MoreActionItem p2);
    }
}
