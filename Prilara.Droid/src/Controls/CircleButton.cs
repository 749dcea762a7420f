/*
 * Text view that paints a filled, partly transparent circle behind its centred white text; the
 * circle colour comes from the CircleButton styleable.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Prilara.Droid.Controls
{
    public class CircleButton : XTextView
    {
        public CircleButton(Context context) : base(context) { }

        public CircleButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            TypedArray a = context.ObtainStyledAttributes(attrs, Resource.Styleable.CircleButton);
            // Index 0 of the styleable; when the attribute is absent it falls back to the same
            // colour as the field initializer.
            BgColor = a.GetColor(0, (int)Color.ParseColor("#F22067")); 

            a.Recycle();
        }

        Color BgColor = Color.ParseColor("#F22067"); 

        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            this.Gravity = Android.Views.GravityFlags.Center;
            Paint p = new Paint();
            p.Color = BgColor;
            p.AntiAlias = true;
            p.Alpha = 150;

            // Radius is half the shorter side, so the circle fits: 200x120 gives r=60 centred at
            // (100,60). Alpha 150 of 255 makes it partly transparent.
            int r = Math.Min(this.Height, this.Width) / 2;
            canvas.DrawCircle(this.Width / 2, this.Height / 2, r, p);

            this.SetTextColor(Color.White);
            base.OnDraw(canvas);
        }
    }
}
