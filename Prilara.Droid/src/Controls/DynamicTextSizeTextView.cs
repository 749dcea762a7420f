/*
 * Text view that resizes its text on every change: 16sp when the text contains a Chinese
 * ideograph, otherwise 20sp.
 */
using Android.Content;
using Android.Text;
using Android.Util;
using Java.Lang;
using Java.Util.Regex;
namespace Prilara.Droid.Controls
{
    public class DynamicTextSizeTextView : XTextView
    {
        public DynamicTextSizeTextView(Context context) : base(context)
        {
            InitView();
        }

        public DynamicTextSizeTextView(Context context, IAttributeSet attr)
            : base(context, attr)
        {
            InitView();
        }

        private void InitView()
        {

            this.TextChanged += DynamicTextSizeTextView_TextChanged;
        }

        void DynamicTextSizeTextView_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Text is the whole current text, so one ideograph anywhere switches all of it to
            // 16sp; plain Latin text such as "abc" gets 20sp.
            if (isChineseChar(Text))
            {
                this.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)16);
            }
            else
            {
                this.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)20);
            }
        }

        public static bool isChineseChar(string str)
        {
            bool temp = false;
            // The class covers the CJK ideograph range between its two end characters. Find
            // succeeds at the first match anywhere, so the whole string need not match. The
            // pattern is compiled again on each call.
            Pattern p = Pattern.Compile("[一-龥]");
            Matcher m = p.Matcher(str);
            if (m.Find())
                temp = true;

            return temp;
        }
    }
}
