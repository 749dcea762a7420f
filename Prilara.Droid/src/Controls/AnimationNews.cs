/*
 * Shows text that changes with a two-step animation: setting News plays roll_out, and when it ends
 * the text is replaced and roll_in plays. Both animations are loaded once at construction and
 * reused for every change.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;

namespace Prilara.Droid.Controls
{
    public class AnimationNews : ClickTextView
    {
        public AnimationNews(Context context)
            :
            base(context)
        {
            InitView();
        }
        public AnimationNews(Context context, IAttributeSet attr)
            :
            base(context, attr)
        {
            InitView();
        }

        Animation animation_in;
        Animation animation_out;

        private void InitView()
        {
            animation_in = AnimationUtils.LoadAnimation(Context, Resource.Animation.roll_in);
            animation_out = AnimationUtils.LoadAnimation(Context, Resource.Animation.roll_out);
        }

        string _news;

        public string News
        {
            get
            {
                return _news;
            }
            set
            {
                _news = value;
                OnNewsChanged();
            }
        }

        /// <summary>
        /// Lets the AnimationEnd handler be attached only once; without it each News change would
        /// add another handler and swap the text repeatedly.
        /// </summary>
        bool animation_out_isoverload = false;

        private void OnNewsChanged()
        {

            StartAnimation(animation_out);

            if (!animation_out_isoverload)
            {
                animation_out.AnimationEnd += animation_out_AnimationEnd;
                animation_out_isoverload = true;
            }
        }

        void animation_out_AnimationEnd(object sender, Animation.AnimationEndEventArgs e)
        {
            // Reads _news when the out animation ends, so after several quick changes only the
            // latest value is shown.
            Text = _news;
            StartAnimation(animation_in);
        }
    }
}
