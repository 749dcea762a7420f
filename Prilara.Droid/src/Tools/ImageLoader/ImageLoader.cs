/*
 * Shows images in ImageViews. A hit in the in-memory LRU list is shown at once, and a miss starts
 * a background task that waits while paused, downloads, decodes with an optional sample size,
 * caches the bitmap and posts it to the main thread. The displaying map records the last URL asked
 * for each view, and a finished load is shown only if the view still wants that URL.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;

namespace Prilara.Droid.Tools.ImageLoader
{
    /// <summary>
    /// 图片加载：后台下载、按比例缩小、内存缓存，再回到UI线程显示。暂停时新的加载等待恢复。
    /// </summary>
    public class ImageLoader
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        readonly Context context;
        readonly int cacheSize;
        readonly Handler handler = new Handler(Looper.MainLooper);
        readonly LinkedList<KeyValuePair<string, Bitmap>> cache = new LinkedList<KeyValuePair<string, Bitmap>>();
        /// <summary>
        /// Guarded by its own lock, because entries are set in DisplayImage and checked in
        /// callbacks posted to the main thread.
        /// </summary>
        readonly Dictionary<ImageView, string> displaying = new Dictionary<ImageView, string>();
        /// <summary>
        /// Starts set, so loads run until Paused is set to true.
        /// </summary>
        readonly ManualResetEventSlim resumed = new ManualResetEventSlim(true);

        /// <param name="cacheSize">内存中最多缓存的图片数</param>
        public ImageLoader(Context context, int cacheSize)
        {
            this.context = context;
            this.cacheSize = cacheSize;
        }

        public bool Paused
        {
            get { return !resumed.IsSet; }
            set
            {
                if (value) resumed.Reset();
                else resumed.Set();
            }
        }

        public void DisplayImage(string url, ImageView imageView)
        {
            DisplayImage(url, imageView, -1, 1, null);
        }

        /// <param name="placeholder">加载时显示的图片，-1为不显示</param>
        /// <param name="scale">缩小的倍数</param>
        public void DisplayImage(string url, ImageView imageView, int placeholder, int scale, IImageLoaderListener listener)
        {
            lock (displaying) displaying[imageView] = url;
            var bitmap = FromCache(url);
            if (bitmap != null)
            {
                imageView.SetImageBitmap(bitmap);
                if (listener != null) listener.OnLoadingComplete(url, imageView, bitmap);
                return;
            }
            if (placeholder != -1)
                imageView.SetImageResource(placeholder);
            // Each miss starts its own download, so two requests for one URL fetch it twice.
            Task.Run(() => Load(url, imageView, scale, listener));
        }

        async Task Load(string url, ImageView imageView, int scale, IImageLoaderListener listener)
        {
            // Blocks the pool thread for as long as the loader is paused.
            resumed.Wait();
            Bitmap bitmap = null;
            try
            {
                var data = await client.GetByteArrayAsync(url);
                var options = new BitmapFactory.Options { InJustDecodeBounds = true };
                // The first pass only reads the size for OnDecodeBounds. The second decodes the
                // pixels, with a scale below 1 raised to 1 and a scale of 2 halving each side.
                BitmapFactory.DecodeByteArray(data, 0, data.Length, options);
                if (listener != null) listener.OnDecodeBounds(options.OutWidth, options.OutHeight);
                options = new BitmapFactory.Options { InSampleSize = Math.Max(1, scale) };
                bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length, options);
            }
            catch (Exception)
            {
            }
            if (bitmap == null)
            {
                // This listener call runs on the background thread, not the UI thread.
                if (listener != null) listener.OnLoadingFailed(url, imageView);
                return;
            }
            // The bitmap is cached even when the view has since moved on to another URL.
            ToCache(url, bitmap);
            handler.Post(() =>
            {
                string current;
                lock (displaying)
                {
                    // 列表中复用的ImageView可能已换成别的地址
                    if (!displaying.TryGetValue(imageView, out current) || current != url) return;
                    // Removing the entry ends the tracking of this view once its image is shown.
                    displaying.Remove(imageView);
                }
                imageView.SetImageBitmap(bitmap);
                if (listener != null) listener.OnLoadingComplete(url, imageView, bitmap);
            });
        }

        Bitmap FromCache(string url)
        {
            lock (cache)
            {
                for (var node = cache.First; node != null; node = node.Next)
                {
                    if (node.Value.Key != url) continue;
                    // Moving a hit to the front keeps the list ordered by latest use.
                    cache.Remove(node);
                    cache.AddFirst(node);
                    return node.Value.Value;
                }
            }
            return null;
        }

        void ToCache(string url, Bitmap bitmap)
        {
            lock (cache)
            {
                cache.AddFirst(new KeyValuePair<string, Bitmap>(url, bitmap));
                while (cache.Count > cacheSize) cache.RemoveLast();
            }
        }
    }
}
