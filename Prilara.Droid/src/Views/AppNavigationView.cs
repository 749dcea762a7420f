/*
 * Shows a three-page swipeable introduction with a row of indicator dots beneath it.
 * OnViewModelSet inflates three bound layouts, keeps both the page roots and their image views,
 * hands the roots to the nested pager adapter, and highlights the first dot. During scrolling, the
 * handler recolors every dot so only the one matching the current page keeps the highlight color.
 * OnDestroy passes the kept images to a helper before the base teardown runs.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Prilara.Droid.Helper;
using Android.Support.V4.View;
using Prilara.Droid.Controls;
using Android.Graphics;

namespace Prilara.Droid.Views
{
    /// <summary>
    /// NoHistory drops the activity from the back stack once the user leaves it, and the listed
    /// configuration changes are handled in place rather than by recreating the activity.
    /// </summary>
    [Activity(Label = "", NoHistory = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class AppNavigationView : BaseActivity
    {
        ViewPager mViewPager;
        LinearLayout pointContent;
        List<View> ImageViewlist;
        List<CirclePoint> CirclePoints;
        List<ImageView> imageView;

        protected override void OnViewModelSet()//完成能够与ViewModel一起工作的基础设施 
        {
            base.OnViewModelSet();
            // This must run before SetContentView, since Android rejects window features requested
            // after content is set.
            RequestWindowFeature(WindowFeatures.NoTitle);//去掉标题栏  
            SetContentView(Resource.Layout.AppNavigationView);
            ImageViewlist = new List<View>();
            imageView = new List<ImageView>();
            CirclePoints = new List<CirclePoint>();
            View layout1 = this.BindingInflate(Resource.Layout.FirstNavigationView, null);
            View layout2 = this.BindingInflate(Resource.Layout.SecondNavigationView, null);
            View layout3 = this.BindingInflate(Resource.Layout.ThirdNavigationView, null);
            // Only these image views are kept, so that OnDestroy can release them.
            ImageView add1 = layout1.FindViewById<ImageView>(Resource.Id.img_navigation1);
            ImageView add2 = layout2.FindViewById<ImageView>(Resource.Id.img_navigation2);
            ImageView add3 = layout3.FindViewById<ImageView>(Resource.Id.img_navigation3);

            imageView.Add(add1);
            imageView.Add(add2);
            imageView.Add(add3);



            ImageViewlist.Add(layout1);
            ImageViewlist.Add(layout2);
            ImageViewlist.Add(layout3);
            MPageAdapter adapter = new MPageAdapter(ImageViewlist);

            mViewPager = FindViewById<ViewPager>(Resource.Id.viewpage);
            mViewPager.PageScrolled += mViewPager_PageScrolled;
            pointContent = FindViewById<LinearLayout>(Resource.Id.navigation_pagercontent);
            // The dots come from the layout, not from code; every child of pointContent must be a
            // CirclePoint or the casts here and in the scroll handler throw.
            CirclePoint first = (CirclePoint)((ViewGroup)pointContent).GetChildAt(0);
            first.ChangeColor(Color.ParseColor("#F22067"));
            mViewPager.Adapter = adapter;
        }
        void mViewPager_PageScrolled(object sender, ViewPager.PageScrolledEventArgs e)
        {
            // e.Position is the leftmost visible page, so while swiping from page 0 toward page 1
            // the first dot stays highlighted until page 1 fills the screen and Position becomes
            // 1.
            for (int i = 0; i < pointContent.ChildCount; i++)
            {
                CirclePoint p = (CirclePoint)((ViewGroup)pointContent).GetChildAt(i);
                if (i == e.Position)
                {
                    p.ChangeColor(Color.ParseColor("#F22067"));
                }
                else
                {
                    p.ChangeColor(Color.Gray);
                }
            }
        }


        protected override void OnDestroy()
        {
            for (int i = 0; i < imageView.Count; i++)
            {
                // Each of the three navigation images goes to the helper before the activity's own
                // teardown.
                Helper.Helper.ClearImgMemory(imageView[i]);
            }
            base.OnDestroy();
        }

        class MPageAdapter : PagerAdapter
        {
            private List<View> ImageViewlist;

            public MPageAdapter(List<View> views)
            {
                ImageViewlist = views;
            }

            /// <summary>
            /// This must equal the number of views passed in; with fewer than three,
            /// InstantiateItem would index past the end of the list.
            /// </summary>
            public override int Count
            {
                // 返回可滑动的VIew的个数  
                get
                {
                    return 3;
                }
            }

            /// <summary>
            /// InstantiateItem returns the page view itself as its key, so reference equality is
            /// enough to match a key to its view.
            /// </summary>
            public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
            {
                return view == objectValue;
            }

            /** 
      * 销毁position位置的界面 
      */
            public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
            {
                // The view is looked up by position instead of through objectValue; both refer to
                // the same page.
                container.RemoveView(ImageViewlist[position]);
            }

            public override int GetItemPosition(Java.Lang.Object objectValue)
            {
                // The default keeps every page where it is, so pages are not rebuilt when the
                // adapter reports a data change.
                return base.GetItemPosition(objectValue);
            }

            /** 
            * 初始化position位置的界面 
            */
            public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            {
                container.AddView(ImageViewlist[position]);

                return ImageViewlist[position];
            }


        }
    }
}
