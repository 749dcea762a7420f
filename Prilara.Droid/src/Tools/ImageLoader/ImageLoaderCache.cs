/*
 * Holds two separate ImageLoader instances, each created on first request with the application
 * context and room for 30 bitmaps.
 */
namespace Prilara.Droid.Tools.ImageLoader
{
    /// <summary>
    /// 两个共用的加载器：GetImageLoader 在列表快速滑动时暂停，GetUnLockImageLoader 不暂停。
    /// </summary>
    public static class ImageLoaderCache
    {
        static ImageLoader imageLoader;
        static ImageLoader unLockImageLoader;

        public static ImageLoader GetImageLoader()
        {
            // The ?? assignment creates the loader only while the field is still null.
            return imageLoader ?? (imageLoader = new ImageLoader(Android.App.Application.Context, 30));
        }

        public static ImageLoader GetUnLockImageLoader()
        {
            return unLockImageLoader ?? (unLockImageLoader = new ImageLoader(Android.App.Application.Context, 30));
        }
    }
}
