/*
 * Relative layout kept square, with each side equal to its width. It takes the default size from
 * both specs, then measures its children with an exact spec of the measured width in both
 * directions.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Prilara.Droid.Controls
{
    public class SquareLayout:RelativeLayout
    {
        public SquareLayout(Context context, IAttributeSet attrs, int defStyle )
        :base(context, attrs, defStyle)
        {

        }
        public SquareLayout(Context context, IAttributeSet attrs)
            :base(context,attrs)
        {

        }
        public SquareLayout(Context context):base(context)
        {

        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(GetDefaultSize(0, widthMeasureSpec),
                GetDefaultSize(0, heightMeasureSpec));
            int childWidthSize = MeasuredWidth;
            int childHeightSize = MeasuredHeight;
            // Both specs become the width, so a layout offered 300 wide and 500 tall is measured
            // as 300 by 300. The height from the first step is not used.
            widthMeasureSpec = heightMeasureSpec =
                MeasureSpec.MakeMeasureSpec(childWidthSize, MeasureSpecMode.Exactly);
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
