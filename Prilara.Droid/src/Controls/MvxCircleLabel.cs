/*
 * Text label drawn as a pill or circle, with its background and text colors read from the
 * MvxCircleLabel styleable. Each Draw pass centres the text, sets the height to the text size plus
 * 8 and the minimum width to that height, and applies a rounded background.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Prilara.Droid.Controls
{
    public class MvxCircleLabel : XTextView
    {
        private Android.Graphics.Color BgColor = Android.Graphics.Color.Red;
        private Android.Graphics.Color TvColor = Android.Graphics.Color.White;
        public MvxCircleLabel(Context context) : base(context)
        {
        }
        public MvxCircleLabel(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Android.Content.Res.TypedArray typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.MvxCircleLabel);
            // Index 0 is read as the background color and index 1 as the text color; red and white
            // stay when either is absent.
            BgColor = typedArray.GetColor(0, Android.Graphics.Color.Red);
            TvColor = typedArray.GetColor(1, Android.Graphics.Color.White);
            typedArray.Recycle();
        }
        public override void Draw(Android.Graphics.Canvas canvas)
        {
            base.Draw(canvas);
            Gravity = GravityFlags.Center;
            SetIncludeFontPadding(false);
            int height = (int)(TextSize+8);
            SetHeight(height);
            this.SetMinimumWidth(height);

            GradientDrawable drawable = new GradientDrawable();
            drawable.SetColor(BgColor);
            // A radius of half the height rounds the ends fully. With TextSize 24, the height is
            // 32 and the radius 16, so a single character shows as a circle.
            drawable.SetCornerRadius(height/2.0f);
            this.SetPadding(8, 0, 8, 0);
            this.Background = drawable;

            SetTextColor(TvColor);
        }
    }
}
