/*
 * Shows a message title as vertically centred text, with a small icon in front that is chosen from
 * the message type. Assigning Type rebuilds the text. Types without an icon show Title alone.
 * Other types show a placeholder covered by a VerticalImageSpan, followed by the title. Title is
 * read only at that moment, so it must be set before Type for it to appear.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using Prilara.Core.Components;

namespace Prilara.Droid.Controls
{
    public class PrilaraRichMessageTitle:TextView
    {
        private string _title;
        /// <summary>
        /// 图片展示类型
        /// </summary>
        private MessageType _type;

        public PrilaraRichMessageTitle(Context context) : base(context)
        {
            this.Gravity = GravityFlags.CenterVertical;
        }

        public PrilaraRichMessageTitle(Context context, IAttributeSet attrs) :
            base(context, attrs)
        {
            this.Gravity = GravityFlags.CenterVertical;
        }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
            }
        }

        public MessageType Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
                OnMessageTypeChanged();
            }
        }

        private void OnMessageTypeChanged()
        {
            int imgId = getImageSrc();
            if (imgId == -1)
            {
                this.Text = Title;
            }
            else
            {
                // The span covers exactly the six placeholder characters, so the bitmap replaces
                // them and the two spaces separate it from the title.
                string txt = "[type]" + "  " + Title;
                var titleSpannable = new SpannableString(txt);
                Bitmap bitmap = BitmapFactory.DecodeResource(Resources, imgId);
                VerticalImageSpan imageSpan = new VerticalImageSpan(Context, bitmap);
                titleSpannable.SetSpan(imageSpan, 0, "[type]".Length, SpanTypes.ExclusiveExclusive);
                SetText(titleSpannable, TextView.BufferType.Normal);
            }
        }

        /// <summary>
        /// Switches on the offset from BQD. Offsets 0 and 1 keep -1, while offset 2 and the named
        /// members map to drawables. Any other type also keeps -1, which the caller treats as text
        /// only.
        /// </summary>
        private int getImageSrc()
        {
            int imgId = -1;
            MessageType mt = this.Type;
            switch (mt - MessageType.BQD)
            {
                case 0:
                case 1:
                    break;
                case 2:
                    imgId = Resource.Drawable.fabu;
                    break;
                case MessageType.NBJY - MessageType.BQD:
                    imgId = Resource.Drawable.qianghuo;
                    break;
                case MessageType.BBJH - MessageType.BQD:
                    imgId = Resource.Drawable.ic_order;
                    break;
                case MessageType.WJXPJH - MessageType.BQD:
                    imgId = Resource.Drawable.yuding;
                    break;
                case MessageType.DU - MessageType.BQD:
                    imgId = Resource.Drawable.pricedrop;
                    break;
                case MessageType.ZBG - MessageType.BQD:
                    imgId = Resource.Drawable.voucher;
                    break;
            }
            return imgId;
        }

        /// <summary>
        /// Draws an image span at half the bitmap's intrinsic size, centred on the line.
        /// </summary>
        public class VerticalImageSpan : ImageSpan
        {

            public VerticalImageSpan(Context context, Bitmap b) : base(context, b)
            {
            }

            /// <summary>
            /// Sets the drawable bounds to half size and returns that width. When metrics are
            /// requested, it reports a line extent of a quarter font height around the image's
            /// middle. Example: a 48 px image becomes 24 px; with font top -30 and bottom 8 (height
            /// 38), top = 12 - 9 = 3 and bottom = 12 + 9 = 21. Ascent and top therefore become -21,
            /// and descent and bottom become 3.
            /// </summary>
            public override int GetSize(Paint paint, Java.Lang.ICharSequence text, int start, int end, Paint.FontMetricsInt fm)
            {
                Drawable drawable = this.Drawable;
                drawable.SetBounds(0, 0, drawable.IntrinsicWidth / 2, drawable.IntrinsicHeight / 2);
                Rect rect = drawable.Bounds;

                if (fm != null)
                {
                    Paint.FontMetricsInt fontMetricsInt = paint.GetFontMetricsInt();

                    int fontHeight = fontMetricsInt.Bottom - fontMetricsInt.Top;

                    int drHeight = rect.Bottom - rect.Top;
                    int top = drHeight / 2 - fontHeight / 4;
                    int bottom = drHeight / 2 + fontHeight / 4;
                    fm.Ascent = -bottom;
                    fm.Top = -bottom;
                    fm.Bottom = top;
                    fm.Descent = top;
                }
                return rect.Right;
            }

            /// <summary>
            /// Relies on the bounds set in GetSize and shifts the canvas down to centre the image
            /// between the line's top and bottom. Example: top 0, bottom 40 and image height 24
            /// give a shift of 8. Save and Restore keep the translation from affecting later
            /// drawing on the canvas.
            /// </summary>
            public override void Draw(Canvas canvas, Java.Lang.ICharSequence text, int start, int end, float x, int top, int y, int bottom, Paint paint)
            {

                Drawable b = this.Drawable;
                canvas.Save();
                int transY = 0;
                transY = ((bottom - top - b.Bounds.Bottom) / 2) + top;
                canvas.Translate(x, transY);
                b.Draw(canvas);
                canvas.Restore();
            }
        }
    }
}
