/*
 * Draws its image as a center-cropped circle, optionally over a fill-colored disc and under a
 * stroked border ring. Every image setter stores a bitmap and calls setup, which rebuilds the
 * shader, paints, radii and rectangles. updateShaderMatrix then scales and centers the shader over
 * the inner rectangle, and OnDraw draws up to three circles with those paints. setup is deferred
 * until init has run and until the view has a size, and OnSizeChanged runs it again. ImageUrl
 * loads through one static ImageLoader that all instances share.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Util;
using Android.Widget;
using Cirrious.MvvmCross.Plugins.DownloadCache;
using Cirrious.MvvmCross.ViewModels;
using Java.IO;
using Prilara.Droid.Controls;
using Prilara.Droid.Tools.ImageLoader;
using Android.App;

namespace Prilara.Droid.Controls
{
    public class CircleImageView : ImageView
    {

        /// <summary>
        /// The scale type is fixed: the SetScaleType and SetAdjustViewBounds overrides ignore their
        /// arguments, and GetScaleType returns this value.
        /// </summary>
        private static readonly ScaleType SCALE_TYPE = ScaleType.CenterCrop;

        private static readonly Bitmap.Config BITMAP_CONFIG = Bitmap.Config.Argb8888;
        /// <summary>
        /// Side length of the bitmap a ColorDrawable is painted into, because such a drawable has
        /// no intrinsic size.
        /// </summary>
        private static readonly int COLORDRAWABLE_DIMENSION = 2;

        private static readonly int DEFAULT_BORDER_WIDTH = 0;
        private static readonly Color DEFAULT_BORDER_COLOR = Color.Black;
        private static readonly Color DEFAULT_FILL_COLOR = Color.Transparent;
        private static readonly bool DEFAULT_BORDER_OVERLAY = false;

        private readonly RectF mDrawableRect = new RectF();
        private readonly RectF mBorderRect = new RectF();

        private readonly Matrix mShaderMatrix = new Matrix();
        private readonly Paint mBitmapPaint = new Paint();
        private readonly Paint mBorderPaint = new Paint();
        private readonly Paint mFillPaint = new Paint();

        private Color mBorderColor = DEFAULT_BORDER_COLOR;
        private int mBorderWidth = DEFAULT_BORDER_WIDTH;
        private Color mFillColor = DEFAULT_FILL_COLOR;

        private Bitmap mBitmap;
        private BitmapShader mBitmapShader;
        private int mBitmapWidth;
        private int mBitmapHeight;

        private float mDrawableRadius;
        private float mBorderRadius;

        private ColorFilter mColorFilter;

        /// <summary>
        /// mReady stays false until init runs; a setup request before that sets mSetupPending so
        /// that init can replay it.
        /// </summary>
        private bool mReady;
        private bool mSetupPending;
        private bool mBorderOverlay;

        /// <summary>
        /// Created on the first non-null ImageUrl and then reused by every instance.
        /// </summary>
        private static ImageLoader _onlyLoader;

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
        private void SetImageUrl(string url)
        {
            // A null URL leaves the current image unchanged.
            if (url != null)
            {
                
                if(_onlyLoader==null)
                _onlyLoader =  new ImageLoader(Application.Context,30);

                _onlyLoader.DisplayImage(
                   url
                   , this, Resource.Drawable.s_placeholder, 1, null);
            }
        }
        public CircleImageView(Context context) : base(context)
        {
            init();
        }

        public CircleImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.CircleImageView);

            // Attribute defaults are no border, a black border color, a transparent fill and a
            // border drawn outside the image.
            mBorderWidth = a.GetDimensionPixelSize(Resource.Styleable.CircleImageView_civ_border_width, DEFAULT_BORDER_WIDTH);
            mBorderColor = a.GetColor(Resource.Styleable.CircleImageView_civ_border_color, (int)DEFAULT_BORDER_COLOR);
            mBorderOverlay = a.GetBoolean(Resource.Styleable.CircleImageView_civ_border_overlay, DEFAULT_BORDER_OVERLAY);
            mFillColor = a.GetColor(Resource.Styleable.CircleImageView_civ_fill_color, (int)DEFAULT_FILL_COLOR);


            // The typed array must be recycled once its values are read.
            a.Recycle();

            init();
        }

        private void init()
        {
            // The base method is called because this class's own SetScaleType override does
            // nothing.
            base.SetScaleType(SCALE_TYPE);
            mReady = true;
            // The base constructor can call the image setters before init runs, for example for a
            // src attribute. Their setup calls were deferred, so one catch-up run happens here.
            if (mSetupPending)
            {
                setup();
                mSetupPending = false;
            }
        }

        public override ScaleType GetScaleType()
        {
            return SCALE_TYPE;
        }

        public override void SetScaleType(ScaleType scaleType)
        {
        }

        public override void SetAdjustViewBounds(bool adjustViewBounds)
        {
        }


        protected override void OnDraw(Canvas canvas)
        {
            // Without a bitmap nothing is drawn, not even the fill or the border.
            if (mBitmap == null)
            {
                return;
            }

            // The order is fill, then image, then border, so the ring covers the image edge when
            // overlay is on.
            if (mFillColor != Color.Transparent)
            {
                canvas.DrawCircle(Width / 2f, Height / 2f, mDrawableRadius, mFillPaint);
            }
            canvas.DrawCircle(Width / 2f, Height / 2f, mDrawableRadius, mBitmapPaint);
            if (mBorderWidth != 0)
            {
                canvas.DrawCircle(Width / 2f, Height / 2f, mBorderRadius, mBorderPaint);
            }
        }

        /// <summary>
        /// A size change moves the center and the radii, so the geometry is rebuilt; this is also
        /// the first point where setup can get past its zero-size check.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            setup();
        }

        public int getBorderColor()
        {
            return (int)mBorderColor;
        }

        public void setBorderColor(Color borderColor)
        {
            // Setting an equal value returns early without a redraw.
            if (borderColor == mBorderColor)
            {
                return;
            }

            mBorderColor = borderColor;
            // Border color and fill color change only a paint, so a redraw is enough; border width
            // and overlay change the geometry and go through setup.
            mBorderPaint.Color = mBorderColor;
            Invalidate();
        }

        public void setBorderColorResource(Color borderColorRes)
        {
            // The integer value of the argument is used as a color resource id and looked up in
            // the context's resources.
            setBorderColor(Context.Resources.GetColor((int)borderColorRes));
        }

        public int getFillColor()
        {
            return (int)mFillColor;
        }

        public void setFillColor(Color fillColor)
        {
            if (fillColor == mFillColor)
            {
                return;
            }

            mFillColor = fillColor;
            mFillPaint.Color = fillColor;
            Invalidate();
        }

        public void setFillColorResource(Color fillColorRes)
        {
            setFillColor(Context.Resources.GetColor((int)fillColorRes));
        }

        public int getBorderWidth()
        {
            return mBorderWidth;
        }

        public void setBorderWidth(int borderWidth)
        {
            if (borderWidth == mBorderWidth)
            {
                return;
            }

            mBorderWidth = borderWidth;
            setup();
        }

        public bool isBorderOverlay()
        {
            return mBorderOverlay;
        }

        public void setBorderOverlay(bool borderOverlay)
        {
            if (borderOverlay == mBorderOverlay)
            {
                return;
            }

            mBorderOverlay = borderOverlay;
            setup();
        }

        public override void SetImageBitmap(Bitmap bm)
        {
            base.SetImageBitmap(bm);
            // Each image setter updates mBitmap and reruns setup. SetImageResource and SetImageURI
            // read back the drawable that the base class produced.
            mBitmap = bm;
            setup();
        }

        public override void SetImageDrawable(Drawable drawable)
        {
            base.SetImageDrawable(drawable);
            mBitmap = getBitmapFromDrawable(drawable);
            setup();
        }

        public override void SetImageResource(int resId)
        {
            base.SetImageResource(resId);
            mBitmap = getBitmapFromDrawable(Drawable);
            setup();
        }

        public override void SetImageURI(Android.Net.Uri uri)
        {
            base.SetImageURI(uri);
            // A null URI clears the bitmap, so OnDraw draws nothing.
            mBitmap = (uri != null) ? getBitmapFromDrawable(Drawable) : null;
            setup();
        }

        public override void SetColorFilter(ColorFilter cf)
        {
            // The filter goes on the bitmap paint only, so the fill and border colors are not
            // filtered; passing the same instance again is ignored.
            if (cf == mColorFilter)
            {
                return;
            }

            mColorFilter = cf;
            mBitmapPaint.SetColorFilter(mColorFilter);
            Invalidate();
        }

        private Bitmap getBitmapFromDrawable(Drawable drawable)
        {
            if (drawable == null)
            {
                return null;
            }

            // A BitmapDrawable hands back its bitmap directly; any other drawable is rendered into
            // a new ARGB_8888 bitmap.
            if (drawable is BitmapDrawable)
            {
                return ((BitmapDrawable)drawable).Bitmap;
            }

            try
            {
                Bitmap bitmap;

                if (drawable is ColorDrawable)
                {
                    // A ColorDrawable reports no intrinsic size, so it is painted into a 2x2
                    // bitmap, which the shader matrix scales up to fill the circle.
                    bitmap = Bitmap.CreateBitmap(COLORDRAWABLE_DIMENSION, COLORDRAWABLE_DIMENSION, BITMAP_CONFIG);
                }
                else
                {
                    // Other drawables are drawn at their intrinsic size; CreateBitmap throws for a
                    // non-positive size, and the catch turns that into null.
                    bitmap = Bitmap.CreateBitmap(drawable.IntrinsicWidth, drawable.IntrinsicHeight, BITMAP_CONFIG);
                }

                Canvas canvas = new Canvas(bitmap);
                drawable.SetBounds(0, 0, canvas.Width, canvas.Height);
                drawable.Draw(canvas);
                return bitmap;
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
                return null;
            }
        }

        private void setup()
        {
            if (!mReady)
            {
                mSetupPending = true;
                return;
            }

            // Before layout the size is 0x0, so setup stops here and OnSizeChanged runs it again
            // later.
            if (Width == 0 && Height == 0)
            {
                return;
            }

            // Without a bitmap only a redraw is requested, and OnDraw then draws nothing.
            if (mBitmap == null)
            {
                Invalidate();
                return;
            }

            // Clamp repeats the edge pixels beyond the bitmap, so the image does not tile.
            mBitmapShader = new BitmapShader(mBitmap, Shader.TileMode.Clamp, Shader.TileMode.Clamp);

            mBitmapPaint.AntiAlias = true;
            mBitmapPaint.SetShader(mBitmapShader);

            mBorderPaint.SetStyle(Paint.Style.Stroke);
            mBorderPaint.AntiAlias = true;
            mBorderPaint.Color = mBorderColor;
            mBorderPaint.StrokeWidth = mBorderWidth;

            mFillPaint.SetStyle(Paint.Style.Fill);
            mFillPaint.AntiAlias = true;
            mFillPaint.Color = mFillColor;

            mBitmapHeight = mBitmap.Height;
            mBitmapWidth = mBitmap.Width;

            mBorderRect.Set(0, 0, Width, Height);
            // The stroke is centered on its radius, so subtracting the width keeps the outer half
            // inside the view. Example: a 100x100 view with width 4 gives radius (100-4)/2 = 48,
            // and the ring spans 46 to 50.
            mBorderRadius = Math.Min((mBorderRect.Height() - mBorderWidth) / 2, (mBorderRect.Width() - mBorderWidth) / 2);

            mDrawableRect.Set(mBorderRect);
            // Without overlay the image rectangle shrinks by the border width on each side, so the
            // image ends where the ring starts: 100x100 with width 4 gives 92x92 and radius 46.
            // With overlay the image keeps radius 50 and the ring is drawn over its edge.
            if (!mBorderOverlay)
            {
                mDrawableRect.Inset(mBorderWidth, mBorderWidth);
            }
            mDrawableRadius = Math.Min(mDrawableRect.Height() / 2, mDrawableRect.Width() / 2);


            updateShaderMatrix();
            Invalidate();
        }

        /// <summary>
        /// Center-crop: scale the bitmap so it covers the rectangle in both directions, then shift
        /// it so the overflow is split evenly on both sides.
        /// </summary>
        private void updateShaderMatrix()
        {
            float scale;
            //CENTER_CROP
            float dx = 0;
            float dy = 0;
            mShaderMatrix.Set(null);

            // Cross-multiplying compares aspect ratios. A bitmap relatively wider than the
            // rectangle is scaled to the rectangle's height and centered horizontally. Example: a
            // 200x100 bitmap in a 100x100 rectangle gives 20000 > 10000, scale 1 and dx =
            // (100-200)*0.5 = -50, which hides 50 columns on each side.
            if (mBitmapWidth * mDrawableRect.Height() > mDrawableRect.Width() * mBitmapHeight)
            {
                scale = mDrawableRect.Height() / (float)mBitmapHeight;
                dx = (mDrawableRect.Width() - mBitmapWidth * scale) * 0.5f;
            }
            else
            {
                scale = mDrawableRect.Width() / (float)mBitmapWidth;
                dy = (mDrawableRect.Height() - mBitmapHeight * scale) * 0.5f;
            }

            mShaderMatrix.SetScale(scale, scale);
            // The offset has 0.5 added before it is cast to int; the rectangle's left and top are
            // added so the image lines up with an inset rectangle.
            mShaderMatrix.PostTranslate((int)(dx + 0.5f) + mDrawableRect.Left, (int)(dy + 0.5f) + mDrawableRect.Top);

            mBitmapShader.SetLocalMatrix(mShaderMatrix);
        }
    }
}
