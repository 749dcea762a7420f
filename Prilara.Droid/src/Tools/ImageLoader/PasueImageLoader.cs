/*
 * Wraps another scroll listener so one listener on a list both sets the shared image loader's
 * Paused flag and still reaches the wrapped listener. When the wrapped listener is null, nothing
 * is forwarded.
 */
using Android.Widget;

namespace Prilara.Droid.Tools.ImageLoader
{
    /// <summary>
    /// 列表快速滑动时暂停共用加载器，停下后恢复；两个回调都转给原来的监听者。
    /// </summary>
    public class PasueImageLoader : Java.Lang.Object, AbsListView.IOnScrollListener
    {
        readonly AbsListView.IOnScrollListener listener;

        public PasueImageLoader(AbsListView.IOnScrollListener listener)
        {
            this.listener = listener;
        }

        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            if (listener != null) listener.OnScroll(view, firstVisibleItem, visibleItemCount, totalItemCount);
        }

        public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
        {
            // Only Fling sets Paused. Idle and TouchScroll both clear it, so dragging by finger
            // unpauses too. The flag is set before the wrapped listener runs.
            ImageLoaderCache.GetImageLoader().Paused = scrollState == ScrollState.Fling;
            if (listener != null) listener.OnScrollStateChanged(view, scrollState);
        }
    }
}
