/*
 * An image view that lets the user pan, pinch-zoom and double-tap-zoom a bitmap by replacing its
 * ImageMatrix. SetImageBitmap stores the fitted matrix as a baseline (mMatrix) and works out the
 * image's unscaled size. OnTouch passes each event to the double-tap detector, then acts on a mode
 * field (drag, zoom or unable), applying bounded moves and capped scales to a working copy
 * (mCurrentMatrix). Releasing after shrinking below the baseline snaps back to it, and a double
 * tap toggles between the baseline and twice its scale. After most events the baseline itself is
 * re-centred on the screen.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Util;
using Prilara.Droid.Helper;
using Java.Lang;

namespace Prilara.Droid.Controls
{
    /// <summary>
    /// Only the attribute-set constructor loads display metrics, registers the view as its own
    /// touch listener and wires the double-tap detector; the one-argument constructor does none of
    /// this.
    /// </summary>
    public class MatrixImageView : XImageView, View.IOnTouchListener
    {
        // 定义三种状态：移动 缩放 不可用，不可用，是为了禁止继续放大，以及禁止在放大的情况下移动
        static int MODE_DRAG = 1;
        static int MODE_ZOOM = 2;
        static int MODE_UNABLE = 3;
        static string TAG = "MatrixImageView";
        //当前的状态
        int mMode = 0;
        // 记录两根手指按下的距离
        float mStartDis;
        // 可以允许图片的最大缩放倍数
        float mMaxScale = 6f;
        // 记录图片要进行缩小或者放大的倍数
        float mDobleClickScale = 2.0f;
        // 手势Matrix
        Matrix mCurrentMatrix = new Matrix();
        /// <summary>
        /// Holds the pointer position of the last applied drag step, not of the first touch;
        /// setDragMatrix moves it forward each time it translates.
        /// </summary>
        PointF startPoint = new PointF();
        /// <summary>
        /// The baseline matrix, taken when the bitmap is set and later shifted by center(). Zoom
        /// checks, resets and double taps are all measured against its X scale.
        /// </summary>
        Matrix mMatrix = new Matrix();
        private DoubleGestureDetector mGestureDetector;
        private GestureDetector mDoubleTapDetector;
        /// <summary>
        /// Screen metrics read once in the constructor; center() compares the image against this
        /// screen size.
        /// </summary>
        Android.Util.DisplayMetrics dm;
        /// <summary>
        /// The bitmap size in unscaled pixels, derived in SetImageBitmap; the drag bounds multiply
        /// these by the current scale.
        /// </summary>
        private float mImageWidth, mImageHeight;
        public MatrixImageView(Context context) : base(context)
        {
        }
        public MatrixImageView(Context context, IAttributeSet attr) : base(context, attr)
        {
            dm = Helper.Helper.DisplayMetrics();

            SetOnTouchListener(this);
            mGestureDetector = new DoubleGestureDetector(this);
            // A plain SimpleOnGestureListener handles single gestures, so only double taps reach
            // DoubleGestureDetector.
            mDoubleTapDetector = new GestureDetector(context, new GestureDetector.SimpleOnGestureListener());
            mDoubleTapDetector.SetOnDoubleTapListener(mGestureDetector);
            SetBackgroundColor(Color.Black);
            SetScaleType(ScaleType.FitCenter);
        }

        public override void SetImageBitmap(Bitmap bm)
        {
            base.SetImageBitmap(bm);
            mMatrix.Set(ImageMatrix);

            float[] values = new float[9];
            mMatrix.GetValues(values);

            // Under FitCenter the image fills the width and is letterboxed top and bottom by
            // transY, so removing both bands and dividing by the scale gives the bitmap size. A
            // 1080x1920 view showing a 540x540 bitmap has scale 2 and transY 420, which gives
            // 1080/2 = 540 and (1920 - 840)/2 = 540.
            mImageWidth = Width / values[Matrix.MscaleX];
            mImageHeight = (Height - values[Matrix.MtransY] * 2) / values[Matrix.MscaleY];


        }
        public bool OnTouch(View v, MotionEvent e)
        {
            // Every event goes to the double-tap detector first, so a double tap also passes
            // through the mode handling below.
            mDoubleTapDetector?.OnTouchEvent(e);
            switch (e.ActionMasked)
            {
                // 手指压下屏幕
                case MotionEventActions.Down:
                    mMode = MODE_DRAG;
                    startPoint.Set(e.GetX(), e.GetY());
                    // This switches the view to the Matrix scale type so that later ImageMatrix
                    // assignments take effect. If the scale type is Center it sets MODE_UNABLE
                    // instead, which blocks drag and zoom until the next Down.
                    isMatrixEnable();
                    break;
                // 手指在屏幕上移动，改事件会被不断的触发
                case MotionEventActions.Move:
                    // 移动或者缩放
                    if (mMode == MODE_ZOOM)
                    {
                        setZoomMatrix(e);
                    }
                    else if (mMode == MODE_DRAG)
                    {
                        setDragMatrix(e);
                    }
                    break;
                // 手指离开屏幕
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    // Only zoom-outs are undone here: a release below the baseline scale restores
                    // it, while a zoomed-in image keeps its matrix.
                    reSetMatrix();
                    break;
                case MotionEventActions.PointerDown:
                    if (mMode == MODE_UNABLE)
                    {
                        // Returning here skips center() for this event.
                        return true;
                    }
                    mMode = MODE_ZOOM;
                    // 两根手指按下的距离 
                    mStartDis = distance(e);
                    break;
            }

            // This moves only the baseline, so it affects the next reset or double tap, not the
            // matrix now on screen.
            center();
            // Consuming every event keeps the view receiving the rest of each gesture.
            return true;
        }
        // 移动事件
        public void setDragMatrix(MotionEvent e)
        {
            // Panning is allowed only while the current X scale differs from the baseline, that
            // is, after some zoom.
            if (isZoomChanged())
            {

                float dx = e.GetX() - startPoint.X;
                float dy = e.GetY() - startPoint.Y;
                // Moves under 10 pixels from the last applied point are ignored. Once a move
                // passes that, startPoint advances, so each step translates by the distance since
                // the previous step.
                if (System.Math.Sqrt(dx * dx + dy * dy) > 10f)
                {
                    startPoint.Set(e.GetX(), e.GetY());
                    // 在当前基础上移动
                    mCurrentMatrix.Set(ImageMatrix);
                    // values数组中第三个值int Matrix.MTRANS_X是X轴的偏移量,第六个值int Matrix.MTRANS_Y是Y轴的偏移量
                    float[] values = new float[9];
                    mCurrentMatrix.GetValues(values);
                    // The clamps read the matrix before translation, so the pan stops exactly at
                    // the image edges.
                    dx = checkDxBound(values, dx);
                    dy = checkDyBound(values, dy);
                    mCurrentMatrix.PostTranslate(dx, dy);
                    ImageMatrix = mCurrentMatrix;
                }
            }
        }
        /// <summary>
        /// Compares only the X scales of the live matrix and the baseline, using exact float
        /// inequality, so any pinch or double-tap scale counts as changed.
        /// </summary>
        private bool isZoomChanged()
        {
            float[] values = new float[9];
            ImageMatrix.GetValues(values);
            float scale = values[Matrix.MscaleX];
            mMatrix.GetValues(values);
            float bitmapScale = values[Matrix.MscaleX];
            return scale != bitmapScale;
        }
        private float checkDyBound(float[] values, float dy)
        {
            float height = Height;

            // An image shorter than the view cannot be panned vertically at all.
            if (mImageHeight * values[Matrix.MscaleY] < height)
                return 0;
            // Keeps transY between -(scaled height - view height) and 0 so no gap opens above or
            // below. A 540-high image at scale 4 (2160) in a 1920-high view allows -240 to 0, so
            // transY -200 with dy -100 is cut to dy -40.
            if (values[Matrix.MtransY] + dy > 0)
            {
                dy = -values[Matrix.MtransY];
            }
            else if (values[Matrix.MtransY] + dy < -(mImageHeight * values[Matrix.MscaleY] - height))
            {
                dy = -(mImageHeight * values[Matrix.MscaleY] - height) - values[Matrix.MtransY];
            }
            return dy;
        }

        private float checkDxBound(float[] values, float dx)
        {
            float width = Width;

            // The same rule applies horizontally: transX stays between -(mImageWidth * scale -
            // Width) and 0, and an image narrower than the view does not pan sideways.
            if (mImageWidth * values[Matrix.MscaleX] < width)
                return 0;
            if (values[Matrix.MtransX] + dx > 0)
            {
                dx = -values[Matrix.MtransX];
            }
            else if (values[Matrix.MtransX] + dx < -(mImageWidth * values[Matrix.MscaleX] - width))
            {
                dx = -(mImageWidth * values[Matrix.MscaleX] - width) - values[Matrix.MtransX];
            }

            return dx;
        }
        /** 
         * 缩放事件 
         *  
         * @param e 
         */
        private void setZoomMatrix(MotionEvent e)
        {
            // 只有同时触屏两个点的时间才执行
            if (e.PointerCount < 2) return;
            float endDis = distance(e);// 结束距离
            // Frames where the fingers are within 10 pixels of each other are skipped, and
            // mStartDis is left unchanged.
            if (endDis > 10f)
            { // 两个手指并拢在一起的时候像素大于10
                float scale = endDis / mStartDis;// 得到缩放倍数  
                mStartDis = endDis;// 重置距离
                // The ratio is incremental because mStartDis is reset each frame. Fingers moving
                // from 200 to 220 to 242 pixels apart scale by 1.1 twice, compounding to 1.21.
                mCurrentMatrix.Set(ImageMatrix);
                float[] values = new float[9];
                mCurrentMatrix.GetValues(values);
                // checkMaxScale both caps the factor and applies it to mCurrentMatrix before the
                // matrix is assigned to the view.
                scale = checkMaxScale(scale, values);
                ImageMatrix = mCurrentMatrix;
            }


        }

        private float checkMaxScale(float scale, float[] values)
        {
            // The cap is on the resulting absolute X scale, not on zoom relative to the baseline.
            // At scaleX 4, a factor of 2 would give 8, so it becomes 6/4 = 1.5.
            if (scale * values[Matrix.MscaleX] > mMaxScale)
            {
                scale = mMaxScale / values[Matrix.MscaleX];
            }

            // Scales about the view centre (integer halves of Width and Height) rather than the
            // midpoint between the fingers.
            mCurrentMatrix.PostScale(scale, scale, Width / 2, Height / 2);
            return scale;
        }
        /** 
         * 初始化 
         *  
         */
        void reSetMatrix()
        {
            if (checkRest())
            {
                mCurrentMatrix.Set(mMatrix);
                ImageMatrix = mCurrentMatrix;
                // Returns the view to FitCenter; the next Down switches it back to Matrix in
                // isMatrixEnable.
                SetScaleType(ScaleType.FitCenter);
            }
        }

        private bool checkRest()
        {
            float[] values = new float[9];
            ImageMatrix.GetValues(values);
            // 图片实时的缩放倍数
            float scale = values[Matrix.MscaleX];
            mMatrix.GetValues(values);
            // 图片初始化的缩放倍数
            float bitmapScale = values[Matrix.MscaleX];
            // Only an X scale smaller than the baseline counts; an equal or larger scale returns
            // false.
            if (scale < bitmapScale)
                return true;
            return false;
        }
        /** 
         * ScaleType默认值是CENTER，所以Matrix不生效，要变成CENTER之外的值 
         */
        void isMatrixEnable()
        {
            if (GetScaleType() != ScaleType.Center)
            {
                SetScaleType(ScaleType.Matrix);
            }
            else
            {
                mMode = MODE_UNABLE;
            }
        }

        /** 
         * 触碰两点间距离 
         * @param event 
         * @return 
         */
        private float distance(MotionEvent e)
        {
            // Uses only the first two pointers; any further fingers are ignored.
            float dx = e.GetX(1) - e.GetX(0);
            float dy = e.GetY(1) - e.GetY(0);
            return (float)System.Math.Sqrt(dx * dx + dy * dy);
        }

        /** 
         * 双击事件 
         */
        public void onDoubleClick()
        {
            // From any zoomed state this returns to the baseline (factor 1); otherwise it doubles
            // the baseline scale about the view centre.
            float scale = isZoomChanged() ? 1f : mDobleClickScale;
            // Starting from mMatrix means any earlier pan or pinch is discarded.
            mCurrentMatrix.Set(mMatrix);
            mCurrentMatrix.PostScale(scale, scale, Width / 2, Height / 2);
            ImageMatrix = mCurrentMatrix;
        }

        private void center()
        {
            center(true, true);
        }

        protected void center(bool horizontal, bool vertical)
        {
            // Works on a copy to measure the baseline's on-screen bitmap bounds; only the final
            // translation is written back into mMatrix.
            Matrix matrix = new Matrix();
            matrix.Set(mMatrix);
            BitmapDrawable drawable = Drawable as BitmapDrawable;
            // When the drawable is missing or is not a BitmapDrawable, the baseline is left as it
            // is.
            if (drawable == null)
                return;
            RectF rect = new RectF(0, 0, drawable.Bitmap.Width, drawable.Bitmap.Height);
            matrix.MapRect(rect);
            float height = rect.Height();
            float width = rect.Width();
            float deltaX = 0, deltaY = 0;
            if (vertical)
            {
                int screenHeight = dm.HeightPixels;
                // A smaller image is centred on the screen size: a 1080-high image at top 0 on a
                // 1920-pixel screen moves down by (1920 - 1080)/2 - 0 = 420. A larger image is
                // shifted so its top or bottom edge meets the boundary.
                if (height < screenHeight)
                {
                    deltaY = (screenHeight - height) / 2 - rect.Top;
                }
                else if (rect.Top > 0)
                {
                    deltaY = -rect.Top;
                }
                else if (rect.Bottom < screenHeight)
                {
                    deltaY = Height - rect.Bottom;
                }
            }
            if (horizontal)
            {
                int screenWidth = dm.WidthPixels;
                if (width < screenWidth)
                {
                    deltaX = (screenWidth - width) / 2 - rect.Left;
                }
                else if (rect.Left > 0)
                {
                    deltaX = -rect.Left;
                }
                else if (rect.Right < screenWidth)
                {
                    deltaX = screenWidth - rect.Right;
                }
            }
            mMatrix.PostTranslate(deltaX, deltaY);
        }

        /// <summary>
        /// 双击事件处理
        /// </summary>
        private class DoubleGestureDetector : Java.Lang.Object, GestureDetector.IOnDoubleTapListener
        {
            private MatrixImageView matrixImageView;

            public DoubleGestureDetector(MatrixImageView image)
            {
                matrixImageView = image;
            }

            /// <summary>
            /// Every callback returns true. A double tap forwards to onDoubleClick on the owning
            /// view, while double-tap sub-events and confirmed single taps are consumed without
            /// action.
            /// </summary>
            public bool OnDoubleTap(MotionEvent e)
            {
                matrixImageView.onDoubleClick();
                return true;
            }

            public bool OnDoubleTapEvent(MotionEvent e)
            {
                return true;
            }

            public bool OnSingleTapConfirmed(MotionEvent e)
            {
                return true;
            }
        }
    }
}
