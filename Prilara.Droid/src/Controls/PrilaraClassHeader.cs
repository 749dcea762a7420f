/*
 * Header bar inflated from a layout that holds a left strip, a title text and a content area on
 * the right. The XML constructor reads the PrilaraClassHeader attributes, which can set the title,
 * color the left strip and name a layout. It then inflates that layout into the content area.
 * Setting SubTitle or calling AddRightView(View) replaces whatever the content area holds.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Prilara.Droid.Controls
{
    public class PrilaraClassHeader : LinearLayout
    {

        /// <summary>
        /// Marks that XML named no right_view layout; AddRightView then skips inflation.
        /// </summary>
        private const int DEFAULT_ID = -1;

        private int right_view_id = DEFAULT_ID;

        private LinearLayout ContentLinearLayout;
        private TextView TitleTextView;
        private View right_view;
        private View left_view;

        private int headerColor;//标题栏的颜色        
        private string title;
        private string subTitle;

        public PrilaraClassHeader(Context context)
            : base(context)
        {
            initView();
        }
        /// <summary>
        /// The order matters: ApplyAttributes needs left_view and TitleTextView from initView, and
        /// AddRightView needs right_view_id from ApplyAttributes.
        /// </summary>
        public PrilaraClassHeader(Context context, IAttributeSet attrs):base(context,attrs)
        {
            initView();
            ApplyAttributes(context, attrs);
            AddRightView();

        }

        void AddRightView()
        {
            LayoutInflater inflate = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            if (this.right_view_id != DEFAULT_ID)
            {
                // Inflated with no parent, so the root's layout params from that file are not
                // applied before the view is added.
                this.right_view = inflate.Inflate(right_view_id, null);
                ContentLinearLayout.AddView(right_view);

            }
        }

        private void initView()
        {
            LayoutInflater inflate = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            inflate.Inflate(Resource.Layout.controls_prilara_classheader, this);
            ContentLinearLayout = FindViewById<LinearLayout>(Resource.Id.classheader_contentlayout);
            left_view = FindViewById<View>(Resource.Id.left_view);
            TitleTextView = FindViewById<TextView>(Resource.Id.classheader_title);

        }
        

        private void ApplyAttributes(Context c, IAttributeSet attrs)
        {
            using (var a = c.ObtainDisposableStyledAttributes(attrs, Resource.Styleable.PrilaraClassHeader))
            {
                
                // Switches on each value the DisposableTypedArray enumerates as a styleable index;
                // any attribute not listed below is ignored.
                foreach (int attr in a)
                {
                    switch (attr)
                    {
                        case Resource.Styleable.PrilaraClassHeader_right_view:
                            right_view_id = a.GetResourceId(attr, DEFAULT_ID);
                            break;
                        case Resource.Styleable.PrilaraClassHeader_title:
                            Title = a.GetString(attr);
                            break;
                        case Resource.Styleable.PrilaraClassHeader_top_header_color:
                            // The color is kept in headerColor and applied only to left_view; the
                            // title area keeps its own background.
                            headerColor = (int)a.GetColor(attr, 0xFFFFFF);
                            left_view.SetBackgroundColor(new Android.Graphics.Color(headerColor));
                            break;

                    }
                }
            }

        }
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
                SetTitle(value);
            }
        }
        public string SubTitle
        {
            get
            { return subTitle; }
            set
            {
                subTitle = value;
                SetSubTitle();
            }
        }
        void SetSubTitle()
        {
            // Builds a new TextView each time, so assigning SubTitle replaces any right view,
            // including one inflated from XML.
            TextView TitleTextView_sub = new TextView(Context);
            TitleTextView_sub.Text = subTitle;
            AddRightView(TitleTextView_sub);

        }
        private void SetTitle(string title)
        {
            // Skips the update if the title view has not been found yet.
            if (this.TitleTextView == null)
                return;
            this.TitleTextView.Text = title;
        }
        public void AddRightView(View view)
        {
            if (ContentLinearLayout == null)
                return;
            // Clears the content area first, so it holds at most one added view at a time.
            this.ContentLinearLayout.RemoveAllViews();
            ContentLinearLayout.AddView(view);
        }

    }
}
