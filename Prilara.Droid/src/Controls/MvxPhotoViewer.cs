/*
 * Full-screen image pager. Setting ItemsSource turns each item's string form into a page: a
 * GifImageView for URLs ending in gif, or a zoomable GestureImageView loaded through one shared
 * ImageLoader. The list of pages goes to a ViewPager adapter. DefSelectedIndex jumps to a page,
 * and the index label shows position over count while paging. The back button finishes the top
 * activity, and the save button sends the current page's bytes to the image service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V4.View.Animation;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Privaren.Android;
using Cirrious.CrossCore;
using Prilara.Core.Services;
using Prilara.Droid.Tools.ImageLoader;

namespace Prilara.Droid.Controls
{
    public class MvxPhotoViewer : RelativeLayout
    {
        private ViewPager mViewPager;
        private XTextView backBtn;
        private TextView IndexBtn;
        private TextView SaveBtn;
        /// <summary>
        /// Pages in order. Save and the index label both index into this list, so it must match the
        /// adapter built from it.
        /// </summary>
        private List<View> ImageList;
        public MvxPhotoViewer(Context context) : base(context)
        {
            initView();
        }
        public MvxPhotoViewer(Context context,IAttributeSet attrs) :base(context, attrs)
        {
            initView();
        }
        /// <summary>
        /// Inflates the layout into this view and wires up the pager and buttons. Both constructors
        /// call it, so the child views exist before any property is set.
        /// </summary>
        private void initView()
        {
            ImageList = new List<View>();
            LayoutInflater inflate = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            inflate.Inflate(Resource.Layout.controls_mvxphotoviewer, this);
            mViewPager = FindViewById<ViewPager>(Resource.Id.photoviewer_viewpager);
            mViewPager.PageScrolled += mViewPager_PageScrolled;
            backBtn = FindViewById<XTextView>(Resource.Id.photoviewer_backbtn);
            IndexBtn = FindViewById<TextView>(Resource.Id.photoviewer_indexbtn);
            SaveBtn = FindViewById<TextView>(Resource.Id.photoviewer_save);
            backBtn.Click += backBtn_Click;
            SaveBtn.Click += SaveBtn_Click;
        }
        void SaveBtn_Click(object sender, EventArgs e)
        {
            Save();
        }
        void mViewPager_PageScrolled(object sender, ViewPager.PageScrolledEventArgs e)
        {
            // e.Position is zero-based and the label is one-based: on the second of five images it
            // reads 2/5.
            string index = (e.Position + 1) +"/"+ ImageList.Count;
            IndexBtn.Text = index;
        }
        void backBtn_Click(object sender, EventArgs e)
        {
            // Closes whatever activity is on top, not an activity this view holds.
            Helper.Helper.CurrentTopActivity.Finish();
        }


        private int _defSelectedIndex;
        public int DefSelectedIndex
        {
            get { return _defSelectedIndex; }
            set
            {
                _defSelectedIndex = value;
                OnSelectedIndexChanged();
            }
        }
        private void OnSelectedIndexChanged()
        {
            // Negative values are ignored, so -1 can mean that no page is chosen.
            if (_defSelectedIndex < 0)
            {
                return;
            }
            // Passing false jumps straight to the page without a scroll animation.
            this.mViewPager.SetCurrentItem(_defSelectedIndex, false);
        }

        private IEnumerable _itemsSource;
        public IEnumerable ItemsSource
        {
            get
            {
                return _itemsSource;
            }
            set
            {
                _itemsSource = value;
                OnItemsSourceChanged();
            }
        }
        private void OnItemsSourceChanged()
        {
            // Rebuilds every page and a new adapter on each assignment. ItemsSource must not be
            // null here, because the loop enumerates it directly.
            ImageList = new List<View>();
            foreach (var item in ItemsSource)
            {
                ImageList.Add(GetGestureImageView(item.ToString()));
            }
            MPageAdapter adapter = new MPageAdapter(ImageList);
            mViewPager.Adapter = adapter;
        }

        /// <summary>
        /// Static, so one ImageLoader is created lazily by the first non-GIF page and shared by
        /// every viewer instance.
        /// </summary>
        private static ImageLoader _onlyLoader;
        private ImageView GetGestureImageView(string url)
        {
            // The check ignores case and only looks at the ending, so .GIF counts, and so does a
            // URL that ends in gif without a dot.
            if (url.ToLower().EndsWith("gif"))
            {
                GifImageView gifView = new GifImageView(this.Context)
                {
                    ImageUrl = url
                };
                return gifView;
            }
            else
            {
                GestureImageView imageview = new GestureImageView(this.Context);
                // Zoom is allowed from 0.1x to 10x.
                imageview.SetMinScale(0.1f);
                imageview.SetMaxScale(10f);
                imageview.Strict = false;
                if (_onlyLoader == null)
                {
                    _onlyLoader = new ImageLoader(this.Context, 20);
                }
                _onlyLoader.DisplayImage(url, imageview);
                return imageview;
            }
        }
        /// <summary>
        /// Pages are the prebuilt views themselves. InstantiateItem adds the list entry to the
        /// container and returns it as the key, so IsViewFromObject is plain reference equality and
        /// DestroyItem removes the same entry by position.
        /// </summary>
        private class MPageAdapter : PagerAdapter
        {
            private List<View> ImageViewlist;
            public MPageAdapter(List<View> views)
            {
                ImageViewlist = views;
            }
            public override int Count
            {
                get { return ImageViewlist.Count; }
            }
            public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
            {
                return view == objectValue;
            }
            public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
            {
                container.RemoveView(ImageViewlist[position]);
            }
            public override int GetItemPosition(Java.Lang.Object objectValue)
            {
                return base.GetItemPosition(objectValue);
            }
            public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            {
                container.AddView(ImageViewlist[position]);
                return ImageViewlist[position];
            }
        }

        #region save
        private void Save()
        {
            // Takes the page the pager shows. The cast holds because every entry came from
            // GetGestureImageView, but there must be at least one page.
            ImageView curImage = (ImageView)ImageList[mViewPager.CurrentItem];
            byte[] data = null;
            bool isGif = false;
            if (curImage is GifImageView)
            {
                var gifview = curImage as GifImageView;
                if (gifview != null)
                {
                    // A GIF is saved from the bytes the GifImageView holds, not from a rendered
                    // frame, so the animation is kept.
                    data = gifview.ImageBytes;
                }
                isGif = true;
            }
            else
            {
                curImage.DrawingCacheEnabled = true;
                // Other pages use the bitmap behind the drawable. If the drawable is not a
                // BitmapDrawable, bm stays null and the method returns below.
                var bitmapDrawable = curImage.Drawable as BitmapDrawable;
                Bitmap bm = null;
                if (bitmapDrawable != null) bm = bitmapDrawable.Bitmap;
                curImage.DrawingCacheEnabled = false;
                data = Bitmap2Bytes(bm);
            }
            // With no bytes there is nothing to save, and no alert is shown.
            if (data == null)
                return;

            var saveImageType = ImageType.Jpeg;
            if (isGif)
            {
                saveImageType = ImageType.Gif;
            }
            // The service reports back through a callback, whose result chooses between the
            // success toast and the failure toast shown through IMessager.
            Mvx.Resolve<IImageService>().Save(data, delegate(bool result)
            {
                if (result)
                {
                    Mvx.Resolve<IMessager>().Alert("图片已保存到相册");
                }
                else
                {
                    Mvx.Resolve<IMessager>().Alert("保存失败");
                }
            }, saveImageType);
        }
        #endregion

        /// <summary>
        /// Returns the zero-based position of the first item whose string form equals url, or -1
        /// when ItemsSource is null. With items a, b, c and url b, the loop stops at 1. If nothing
        /// matches, the count ends on the last item's index.
        /// </summary>
        private int getImageIndex(string url)
        {
            int index = -1;
            if (ItemsSource == null)
                return index;
            foreach (var item in ItemsSource)
            {
                index++;
                if (item.ToString() == url)
                {
                    break;
                }
            }
            return index;
        }
        /// <summary>
        /// Encodes the bitmap as JPEG at quality 100 into memory. A null bitmap gives null, which
        /// Save treats as nothing to save.
        /// </summary>
        private byte[] Bitmap2Bytes(Bitmap bm)
        {
            if (bm == null)
                return null;
            using (MemoryStream stream = new MemoryStream())
            {
                bm.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
                return stream.ToArray();
            }
        }

    }
}
