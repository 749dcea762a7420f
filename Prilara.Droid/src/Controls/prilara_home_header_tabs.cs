/*
 * Provides a two-tab header whose layout is inflated into the view itself. Tapping either tab
 * raises that tab's event, highlights its label and indicator view, and resets the other tab. It
 * then runs the tab's bound command with a null parameter. Neither tab is marked as selected until
 * the first tap.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using System;
using System.Windows.Input;
using Prilara.Core.ViewModels;

namespace Prilara.Droid.Controls
{
    public class prilara_home_header_tabs : LinearLayout
    {
        private TextView zzjxTextView;
        private TextView jjksTextView;

        private View zzjxView;
        private View jjksView;

        public event EventHandler ZZJXClick;
        public event EventHandler JJKSClick;
        public prilara_home_header_tabs(Context context) : base(context)
        {
            initView();
        }

        public prilara_home_header_tabs(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            initView();
        }

            

        /// <summary>
        /// The layout is inflated into this view itself, so the ids below must exist in
        /// prilara_home_header_tabs.
        /// </summary>
        private void initView()
        {
            var inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            inflater.Inflate(Resource.Layout.prilara_home_header_tabs, this);

            zzjxTextView = FindViewById<TextView>(Resource.Id.zzjxTextView);
            jjksTextView = FindViewById<TextView>(Resource.Id.jjksTextView);

            zzjxView = FindViewById<View>(Resource.Id.zzjxView);
            jjksView = FindViewById<View>(Resource.Id.jjksView);

            zzjxTextView.Click += zzjxTextView_Click;
            jjksTextView.Click += jjksTextView_Click;
        }


        /// <summary>
        /// Bindable commands run after the matching event and the colour change; a null command is
        /// skipped.
        /// </summary>
        public ICommand ZZJXCommand { get; set; }

        public ICommand JJKSCommand { get; set; }

        /// <summary>
        /// Commands receive null as the parameter to both CanExecute and Execute.
        /// </summary>
        private void ExecuteCommand(ICommand command)
        {
            if (command == null)
                return;
            if (command.CanExecute(null))
                command.Execute(null);
        }

        /// <summary>
        /// Event subscribers run before the colours switch, and the command runs last.
        /// </summary>
        void jjksTextView_Click(object sender, EventArgs e)
        {
            if (JJKSClick != null)
                JJKSClick(this, new EventArgs());
            // select label
            SetColor(jjksTextView, jjksView);
            RemoveColor(zzjxTextView, zzjxView);

            this.ExecuteCommand(JJKSCommand);
        }

        void zzjxTextView_Click(object sender, EventArgs e)
        {
            if (ZZJXClick != null)
                ZZJXClick(this, new EventArgs());
            // select label
            SetColor(zzjxTextView, zzjxView);
            RemoveColor(jjksTextView, jjksView);

            this.ExecuteCommand(ZZJXCommand);
        }

        /// <summary>
        /// In the selected state, the label text and the indicator view take the same highlight
        /// colour.
        /// </summary>
        private void SetColor(TextView tv, View v)
        {
            Android.Graphics.Color c = Android.Graphics.Color.Rgb(243, 33, 104);
            tv.SetTextColor(c);
            v.SetBackgroundColor(c);
        }

        /// <summary>
        /// In the unselected state, the label text turns grey and the indicator view turns white.
        /// </summary>
        private void RemoveColor(TextView tv, View v)
        {
            Android.Graphics.Color c = Android.Graphics.Color.Rgb(100, 100, 100);
            tv.SetTextColor(c);
            v.SetBackgroundColor(Android.Graphics.Color.Rgb(255,255,255));
        }
    }
}
