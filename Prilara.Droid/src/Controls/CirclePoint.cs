/*
 * Draws a single anti-aliased dot in the current color and redraws when ChangeColor is called.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Prilara.Droid.Helper;

namespace Prilara.Droid.Controls
{
    public class CirclePoint : View
    {

        Paint paint;

        Color defaultColor = Color.Gray;

        public CirclePoint(Context context) : base(context)
        {
        }

        public CirclePoint(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void ChangeColor(Color color)
        {
            this.defaultColor = color;

            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            // The paint is created on the first draw and then reused.
            if (paint == null)
            {
                paint = new Paint();
            }
            paint.AntiAlias = true;
            paint.Color = defaultColor ;
            // The center coordinates and the radius are all 4dp, so the dot fills the 8dp square
            // at the top-left corner whatever the view's size.
            canvas.DrawCircle(Helper.Helper.dp2px(4), Helper.Helper.dp2px(4), Helper.Helper.dp2px(4), paint);
            base.OnDraw(canvas);
        }
    }
}
