/*
 * Draws a circle of a settable ARGB color behind the text; ChangedColor stores the color and
 * invalidates the view so OnDraw repaints.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace Prilara.Droid.Controls
{
    /// <summary>
    /// 圆形底的文字按钮，底色（含透明度）由 ChangedColor 设置，随页面滚动渐变。
    /// </summary>
    public class TransparentCircleButton : XTextView
    {
        Color circleColor = Color.Argb(0, 0, 0, 0);

        public TransparentCircleButton(Context context) : base(context) { }

        public TransparentCircleButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void ChangedColor(int a, int r, int g, int b)
        {
            circleColor = Color.Argb(a, r, g, b);
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            Paint p = new Paint();
            p.Color = circleColor;
            p.AntiAlias = true;
            // The radius is half the shorter side, so a 120 by 80 view gets a circle of radius 40
            // centred at (60, 40).
            int r = Math.Min(this.Height, this.Width) / 2;
            canvas.DrawCircle(this.Width / 2, this.Height / 2, r, p);
            // Base drawing comes after the circle, so the text lies on top of it.
            base.OnDraw(canvas);
        }
    }
}
