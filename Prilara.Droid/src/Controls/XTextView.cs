/*
 * Text view that reads four custom XML attributes: a font asset path, a substring to color, that
 * substring's color and a paint mode. The attribute constructor reads them first, and InitView
 * then applies them once. It loads the typeface from assets, puts a foreground color span over the
 * first occurrence of the substring, and sets underline or strike-through paint flags. The
 * context-only constructor reads no attributes, so InitView applies nothing there.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Graphics;
using Android.Runtime;
using Android.Text.Style;
using Android.Text;
using Android.Content.Res;
using System;
namespace Prilara.Droid.Controls
{
    public class XTextView : TextView
    {
        string fontfamily;
        string span;
        int spancolor;
        /// <summary>
        /// -1 means no paint change, 0 underline and 1 strike-through; other values are ignored.
        /// </summary>
        int paint = -1;

        public XTextView(Context context) : base(context)
        {
            InitView(context, null);
        }

        public XTextView(Context context, IAttributeSet attr)
            : base(context, attr)
        {
            // The attributes must be read before InitView, which only uses the fields they fill.
            initCustomAttrs(context, attr);
            InitView(context, attr);
        }

        public void InitView(Context context, IAttributeSet attr)
        {

            if (!string.IsNullOrEmpty(fontfamily))
            {
                // The font string is a path inside the app's assets.
                var typeface = Typeface.CreateFromAsset(context.Assets, fontfamily);
                this.Typeface = typeface;
            }

            if (!string.IsNullOrEmpty(span))
            {
                setSpan();
            }
            SetPaint();
        }

        private void SetPaint()
        {
            switch (paint)
            {
                case -1:
                    break;
                case 0:
                    // Assigning Flags replaces the whole flag set instead of adding to it.
                    this.Paint.Flags = PaintFlags.UnderlineText;
                    break;
                case 1:
                    this.Paint.Flags = PaintFlags.StrikeThruText;
                    break;
            }
        }

        void initCustomAttrs(Context context, IAttributeSet attr)
        {
            var typedarray = context.ObtainStyledAttributes(attr, Resource.Styleable.TextView_Attrs);
            // Only attributes that are set are visited. GetIndex gives each one's position in the
            // TextView_Attrs styleable, and initCustomAttr matches that position by number.
            var N = typedarray.IndexCount;
            for (int i = 0; i < N; i++)
            {
                var attrvalue = typedarray.GetIndex(i);
                initCustomAttr(attrvalue, typedarray);
            }
            typedarray.Recycle();
        }

        void initCustomAttr(int attr, TypedArray typedArray)
        {
            // Indexes 0 to 3 follow the attribute order in the styleable array; any other index is
            // ignored.
            if (attr == 0)
            {
                this.fontfamily = typedArray.GetString(attr);
            }
            else if (attr == 1)
            {
                this.span = typedArray.GetString(attr);
            }
            else if (attr == 2)
            {
                this.spancolor = (int)typedArray.GetColor(attr, 0xFFFFFF);
            }
            else if (attr == 3)
            {
                paint = typedArray.GetInt(attr, -1);
            }
        }

        void setSpan()
        {
            // Only the first occurrence is colored, and text without the substring is left as is.
            // This runs only during construction, so text set later gets no span. Example: text
            // "Total: 5" with span "5" colors index 7 up to 8.
            var spanStartPostion = Text.IndexOf(span);
            if (spanStartPostion < 0)
                return;
            var spanEndPosition = spanStartPostion + span.Length;
            var style = new SpannableStringBuilder(Text);
            var color = new Color(spancolor);
            // ExclusiveExclusive leaves characters inserted at either edge of the span uncolored.
            style.SetSpan(new ForegroundColorSpan(color), spanStartPostion, spanEndPosition, SpanTypes.ExclusiveExclusive);
            SetText(style, BufferType.Normal);
        }
    }
}
