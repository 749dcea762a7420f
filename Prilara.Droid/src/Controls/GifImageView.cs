/*
 * GIF view that downloads the bytes at ImageUrl, hands them to the library base view, sizes itself
 * from the GIF's aspect ratio and starts the animation. ImageBytes exposes the last downloaded
 * bytes and is null until a download succeeds.
 */
using System;
using System.Net.Http;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Felipecsl.GifImageViewLibrary;
using Prilara.Droid.Helper;

namespace Prilara.Droid.Controls
{
    public class GifImageView : Felipecsl.GifImageViewLibrary.GifImageView
    {
        byte[] bytes;
        public byte[] ImageBytes { get { return bytes; } }
        public GifImageView(Context p0) : base(p0)
        {
        }

        public GifImageView(Context p0, IAttributeSet p1)
            : base(p0, p1)
        {
        }


        private string _imageurl;
        public string ImageUrl
        {
            get { return _imageurl; }
            set
            {
                _imageurl = value;
                SetImageUrl(value);
            }
        }
        /// <summary>
        /// Because the method is async void, the setter returns before the download ends. Any
        /// exception from the download, decoding, sizing or starting is swallowed by the empty
        /// catch.
        /// </summary>
        private async void SetImageUrl(string url)
        {
            if (url != null)
            {
                try
                {

                    // A new HttpClient is created each time ImageUrl is set to a non-null value.
                    HttpClient hc = new HttpClient();
                    var t = await hc.GetByteArrayAsync(url);
                    this.bytes = t;

                    this.SetBytes(this.bytes);
                    ResetHeight();
                    StartAnimation();

                }
                catch { }
            }

        }

        private void ResetHeight()
        {
            var gifHeight = this.GifHeight;
            var gifWidth = this.GifWidth;

            int height = (int)Helper.Helper.DisplayHeight(false);
            int width = (int)Helper.Helper.DisplayWidth(false);

            // The height follows the GIF's aspect ratio at full display width, using integer math:
            // a display width of 1080 and a 200x100 GIF give 1080*100/200 = 540. A GifWidth of
            // zero throws here.
            height = width * gifHeight / gifWidth;
            var param = this.LayoutParameters;
            if (param == null)
            {
                param = new ViewGroup.LayoutParams(Helper.Helper.dp2px(width / 2), Helper.Helper.dp2px(height / 2));
            }
            else
            {
                param.Height = Helper.Helper.dp2px(height / 2);
                param.Width = Helper.Helper.dp2px(width / 2);
            }

            // FitXy stretches the frame to the view's bounds without keeping the aspect ratio.
            this.SetScaleType(ImageView.ScaleType.FitXy);
        }
    }
}
