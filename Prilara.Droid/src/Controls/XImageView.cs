/*
 * An ImageView that loads its picture from a URL through an ImageLoader, with options from XML
 * attributes or properties. Setting ImageUrl chooses a loader and passes it the URL, placeholder,
 * scale and optional listener. The loader is the one supplied, a shared one from ImageLoaderCache,
 * or the unlocked shared one when loadingLock is false. OnMeasure can force a fixed size given in
 * dp or make the view square. A nested MvvmCross target binding connects the view's Click event to
 * a bound ICommand.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Java.Lang;
using System;
using Prilara.Droid.Helper;
using Prilara.Droid.Tools.ImageLoader;

namespace Prilara.Droid.Controls
{
    /// <summary>
    /// Both constructors call InitView; only the attribute-set constructor reads the custom
    /// XImageView attributes first.
    /// </summary>
    public class XImageView : ImageView
    {
        /// <summary>
        /// May start out null. SetImageUrl then fetches a shared loader from ImageLoaderCache and
        /// keeps it for later loads.
        /// </summary>
        private ImageLoader imageLoader;

        protected IImageLoaderListener _imageloaderListener;

        private bool cacheInMemory;

        /// <summary>
        /// Stays true unless the loadingLock attribute sets it false. When false, each load uses
        /// the unlocked loader from ImageLoaderCache in place of any other.
        /// </summary>
        private bool lockLoading=true;

        private bool squareImage;

        /// <summary>
        /// Passed unchanged to ImageLoader.DisplayImage; it is 1 unless the scale attribute or
        /// property changes it.
        /// </summary>
        private int scale=1;

        private string _imageurl;

        /// <summary>
        /// The drawable resource id shown when no loader is available; a value of -1 suppresses it.
        /// </summary>
        private int placeHolder;

        /// <summary>
        /// Sizes in dp: a positive value forces an exact measured size, while zero or a negative
        /// value leaves the layout's spec alone.
        /// </summary>
        private int _bindableHeight;

        private int _bindableWidth;

        public XImageView(Context context)
            : base(context)
        {
            InitView();
        }

        public XImageView(Context context, IAttributeSet attr)
            : base(context, attr)
        {
            initCustomAttrs(context, attr);
            InitView();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Bindable sizes replace the parent's spec with an exact pixel size, so BindableHeight
            // 48 becomes dp2px(48) pixels. Setting them does not request a layout, so they apply
            // at the next measure pass.
            if (BindableHeight > 0)
            {
                int height = Helper.Helper.dp2px(BindableHeight);
                heightMeasureSpec = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);
            }

            if (BindableWidth > 0)
            {
                int width = Helper.Helper.dp2px(BindableWidth);
                widthMeasureSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
            }

            if (squareImage)
            {
                // Reusing the width spec for the height makes the view square, overriding any
                // bindable or layout height.
                base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
            }
            else
            {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }


        private void initCustomAttrs(Context context, IAttributeSet attr)
        {

            Android.Content.Res.TypedArray typeArray = context.ObtainStyledAttributes(attr, Resource.Styleable.XImageView);

            // IndexCount covers only the attributes actually set in the XML, so unset ones keep
            // the field defaults.
            int count = typeArray.IndexCount;

            for (int i = 0; i < count; i++)
            {
                initCustomAttr(typeArray.GetIndex(i), typeArray);
            }

            // Recycle returns the TypedArray to the system, so it must not be read after this
            // point.
            typeArray.Recycle();
        }

        private void initCustomAttr(int attr, Android.Content.Res.TypedArray typedArray)
        {
            // Each index is compared against every known attribute; indices that match none are
            // ignored.
            if (attr == Resource.Styleable.XImageView_placeHolder)
            {
                placeHolder = typedArray.GetResourceId(Resource.Styleable.XImageView_placeHolder, -1);

            }
            if (attr == Resource.Styleable.XImageView_squareImage)
            {
                squareImage = typedArray.GetBoolean(Resource.Styleable.XImageView_squareImage, false);
            }

            if (attr == Resource.Styleable.XImageView_scale)
            {
                scale = typedArray.GetInteger(Resource.Styleable.XImageView_scale, 1);
            }

            if (attr == Resource.Styleable.XImageView_loadingLock)
            {
                lockLoading = typedArray.GetBoolean(Resource.Styleable.XImageView_loadingLock, true);
            }
        }


        private void InitView()
        {

        } 
        
        public void SetImageLoader(ImageLoader loader)
        {
            imageLoader = loader;
        }

        public void SetImageLoaderListener(IImageLoaderListener imageLoaderListener)
        {
            this._imageloaderListener = imageLoaderListener;
        }

        public int Scale
        {
            get
            {
                return scale;
            }
            set
            {
                scale = value;
            }
        }

        public bool CacheInMemory
        {
            get
            {
                return cacheInMemory;
            }
            set
            {
                cacheInMemory = value;
            }
        }

        public bool SquareImage
        {
            get { return squareImage; }
            set
            {
                squareImage = value;
            }
        }

        public string ImageUrl
        {
            get { return _imageurl; }
            set
            {
                _imageurl = value;
                // Every assignment starts a load, even of the same URL; null is stored but leaves
                // the displayed image unchanged.
                SetImageUrl(value);
            }
        }

        public int PlaceHolder
        {
            get
            {
                return placeHolder;
            }
            set
            {
                placeHolder = value;
            }
        }

        public int BindableHeight
        {
            get
            {
                return _bindableHeight;
            }

            set
            {
                _bindableHeight = value;
            }
        }

        public int BindableWidth
        {
            get
            {
                return _bindableWidth;
            }

            set
            {
                _bindableWidth = value;
            }
        }

        protected virtual void SetImageUrl(string url)
        {
            if (url != null)
            {
                if(this.imageLoader == null)
                {
                    this.imageLoader = Prilara.Droid.Tools.ImageLoader.ImageLoaderCache.GetImageLoader();
                }

                // This replaces any loader set earlier, including one passed to SetImageLoader.
                if(!lockLoading)
                {
                    //如果在loading 时在滑动，则不锁定下一张图片加载任务
                    this.imageLoader = Prilara.Droid.Tools.ImageLoader.ImageLoaderCache.GetUnLockImageLoader();
                }

                if (imageLoader != null)
                {
                    // The listener may be null and is handed to the loader as it is.
                    imageLoader.DisplayImage(url, this, PlaceHolder, scale, _imageloaderListener);
                }
                else
                {
                    if (PlaceHolder != -1)
                    {
                        SetImageResource(PlaceHolder);
                    }
                }
            }
        }

        /// <summary>
        /// The constructor subscribes to Click, SetValueImpl stores the bound command, and Dispose
        /// unsubscribes.
        /// </summary>
        public class XImageViewClickTargetBinding : MvxAndroidTargetBinding
        {
            private System.Windows.Input.ICommand ClickCommand = null;

            public XImageViewClickTargetBinding(XImageView target)
                : base(target)
            {
                target.Click += target_Click;
            }

            void target_Click(object sender, EventArgs e)
            {
                // The command runs with a null parameter and only when CanExecute(null) allows it;
                // until a value is bound, clicks do nothing.
                if (ClickCommand != null && ClickCommand.CanExecute(null))
                {
                    ClickCommand.Execute(null);
                }
            }

            protected override void SetValueImpl(object target, object value)
            {
                var view = this.Target as XImageView;

                if (view == null)
                {
                    return;
                }

                // A value that is not an ICommand makes this cast throw; null clears the command.
                this.ClickCommand = (System.Windows.Input.ICommand)value;
            }

            public override Type TargetType
            {
                // Tells the binding engine that values for this target are commands.
                get { return typeof(System.Windows.Input.ICommand); }
            }

            protected override void Dispose(bool isDisposing)
            {
                // Removing the Click handler on disposal stops the view's event from keeping this
                // binding reachable.
                if (isDisposing)
                {
                    var view = this.Target as XImageView;
                    if (view != null)
                    {
                        view.Click -= target_Click;
                    }
                }

                base.Dispose(isDisposing);
            }
        }
    }
}
