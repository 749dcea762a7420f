/*
 * Callback contract an image loader uses to report decoded image bounds, a loaded bitmap, or a
 * failed load.
 */
using Android.Views;
using Android.Graphics;

namespace Prilara.Droid.Tools.ImageLoader
{
    public interface IImageLoaderListener
    {
        void OnDecodeBounds(int width, int height);

        void OnLoadingComplete(string imageUrl, View view, Bitmap loadedImage);

        void OnLoadingFailed(string imageUri, View view);
    }
}
