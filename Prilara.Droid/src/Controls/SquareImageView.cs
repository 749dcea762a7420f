/*
 * An ImageView kept square by measuring its height with the width spec, and able to load its
 * picture from a URL. Setting ImageUrl to a non-null value hands the URL to a single ImageLoader
 * shared by every instance and created on first use, with article_pic as the placeholder resource.
 * A null URL changes nothing.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Prilara.Droid.Tools.ImageLoader;
using System;

namespace Prilara.Droid.Controls
{
    public class SquareImageView : ImageView
    {
        public SquareImageView(Context context)
            : base(context)
        {
        }

        public SquareImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
        }

        /// <summary>
        /// Static, so every instance shares one loader.
        /// </summary>
        private static ImageLoader _onlyLoader;

        string _imageurl;

        public string ImageUrl
        {
            get
            {
                return _imageurl;
            }
            set
            {
                _imageurl = value;
                SetImageUrl(value);
            }
        }

        private void SetImageUrl(String url)
        {
            if (url != null)
            {
                if (_onlyLoader == null)
                {
                    // Built with the application context so the static loader does not hold on to
                    // the context of the first view that uses it.
                    _onlyLoader = new ImageLoader(Android.App.Application.Context, 30);
                }

                _onlyLoader.DisplayImage(url, this, Resource.Drawable.article_pic
                     , 3, null);
 
            }
        }
    }
}
