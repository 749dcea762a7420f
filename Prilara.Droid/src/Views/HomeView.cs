/*
 * Hosts a tabbed home screen in which a pager shows one child fragment per entry of the view
 * model's HomeTabsVM list, with a scrolling tab bar and loading view tied to the pager. The
 * inflated root view is cached, so the first OnCreateView builds the pager and adapter, and later
 * calls reuse it and bind the header controls instead. InitViewPager turns the tab list into
 * fragment descriptors and runs on first creation and again each time the pager reports a new
 * items source. The pager sits in a static field, so the static interceptor helpers and SetMainTab
 * act on the most recently created instance.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Prilara.Core.ViewModels;
using Android.Support.V4.App;
using Android.Webkit;
using Android.Graphics;
using Android.Views;
using Android.Support.V4.View;
using Prilara.Droid.Controls;
using Cirrious.MvvmCross.ViewModels;
using Android.Util;
namespace Prilara.Droid.Views
{
    [Register("prilara.droid.views.HomeView")]
    public class HomeView : MvxFragment
    {
        View rootView = null;
        /// <summary>
        /// Static, so every HomeView shares one pager reference and the static methods below can
        /// reach it without an instance; it is overwritten on each first inflation.
        /// </summary>
        static BindableViewPager mViewPager;
        ScrollTab scrollTaBar;
        MvxViewStatePagerFragmentAdapter mAdapter;

        private LinearLayout loading;
        public HomeViewModel HomeVM
        {
            get
            {
                // Null whenever the binding context's data context is not a HomeViewModel, which
                // makes InitViewPager return early.
                return BindingContext.DataContext as HomeViewModel;
            }
        }
        public override void SetMenuVisibility(bool menuVisible)
        {
            base.SetMenuVisibility(menuVisible);
        }
        public override View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // The root view is kept across calls, so the layout is inflated and the pager wired
            // only once per fragment instance.
            if (rootView == null)
            {
                 
                base.OnCreateView(inflater, container, savedInstanceState);
                rootView = this.BindingInflate(Resource.Layout.view_home, container, false);
                mViewPager = rootView.FindViewById<BindableViewPager>(Resource.Id.vPager);
                scrollTaBar = rootView.FindViewById<ScrollTab>(Resource.Id.scrollTabBar);
                loading = rootView.FindViewById<LinearLayout>(Resource.Id.loading);
                scrollTaBar.SetLoadingView(loading);
                mViewPager.SetScrollTab(scrollTaBar );
                
                // Subscribed before InitViewPager so a later change of items source rebuilds the
                // fragment list.
                mViewPager.OnItemsSourceChanged+=mViewPager_OnItemsSourceChanged;
                InitViewPager();

            
            }
            else
            {
                // This branch runs only when a cached root view is reused; the header title,
                // buttons, commands and notification badge are bound here.
                var bindText = rootView.FindViewById<TextView>(Resource.Id.headerTextView);
                var bindLeftButton = rootView.FindViewById<ClickTextView>(Resource.Id.headerleft_button);
                var bindRightButton = rootView.FindViewById<ClickTextView>(Resource.Id.headerright_button);
                var bindNotifyText = rootView.FindViewById<MvxCircleLabel>(Resource.Id.message_count);
                var set = this.CreateBindingSet<HomeView, HomeViewModel>();
                set.Bind(bindText).For(v => v.Text).To(vm => vm.Header.Title);
                set.Bind(bindLeftButton).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
                set.Bind(bindRightButton).For(v => v.Text).To(vm => vm.Header.HeaderRight);
                set.Bind(bindRightButton).To(vm => vm.Header.HeaderRightCommand);
                set.Bind(bindLeftButton).To(vm => vm.Header.HeaderLeftCommand);

                // Notify drives both the badge text and its visibility, each through a named
                // converter.
                set.Bind(bindNotifyText).For(v => v.Text).To(vm => vm.Header.Notify).WithConversion("MaxValueAddPlus", null);
                set.Bind(bindNotifyText).For(v => v.Visibility).To(vm => vm.Header.Notify).WithConversion("Visibility", null);
                //设置header

                set.Apply();

            }


            try
            {
                // A reused root view may still be attached to its previous container, and Android
                // refuses to add a view that already has a parent, so it is detached first; any
                // exception here is ignored.
                var parent = rootView.Parent as ViewGroup;//不知道是否已经存在父类
                if (parent != null)
                {
                    parent.RemoveView(rootView);
                }
            }
            catch { }
           
			
            return rootView;


        } 
        /// <summary>
        /// 切换到首页tab
        /// </summary>
        public void SetMainTab()
        {
            if (mViewPager == null)
                return;
            // Scrolls to the first page with animation; the cast below relies on InitViewPager
            // always placing a HomeFragment at index 0, and throws if it does not.
            mViewPager.SetCurrentItem(0,true );
            var adapter = mViewPager.Adapter as MvxViewStatePagerFragmentAdapter;
            if (adapter != null)
            {
                if (adapter.FragmentsItem != null && adapter.FragmentsItem.Count > 0)
                {
                   var homefragment= (HomeFragment)adapter.FragmentsItem[0];
                   homefragment.ToMainTab();
                }
            }
        }
        void mViewPager_OnItemsSourceChanged(object sender, EventArgs e)
        {
            InitViewPager();
            Log.Info("InitViewPager", "mViewPager_OnItemsSourceChanged");
        }

        void InitViewPager()
        {
            // With no view model or no tab list nothing changes, and the pager keeps whatever
            // adapter it already has.
            if (HomeVM == null)
                return;
            var vmItems = HomeVM.HomeTabsVM;
            if (vmItems == null)
                return;

            var infoItems = new List<MvxViewStatePagerFragmentAdapter.FragmentInfo>();
            for (int i = 0; i < vmItems.Count; i++)
            {
                var info = new MvxViewStatePagerFragmentAdapter.FragmentInfo();
                // Titles are "Home" plus the index; for three tabs this gives Home0 with
                // HomeFragment, then Home1 and Home2 with HomeTabsFragment.
                info.Title = "Home"+i;
                if (i == 0)
                    info.FragmentType = typeof(HomeFragment);
                else
                    info.FragmentType = typeof(HomeTabsFragment);
                info.ViewModel = vmItems[i];
                infoItems.Add(info);
            }
            // Without an adapter, a previously created mAdapter is reattached as is and does not
            // receive infoItems; otherwise the adapter's list is replaced and refreshed.
            if (mViewPager.Adapter == null)
            {
                if (mAdapter == null)
                { 

                    mAdapter = new MvxViewStatePagerFragmentAdapter(this.Context, this.ChildFragmentManager, infoItems);
                }
                mViewPager.Adapter = mAdapter;
               
                return;
            }

            mAdapter = mViewPager.Adapter as MvxViewStatePagerFragmentAdapter;
            if (mAdapter != null) 
            { 
                mAdapter.Fragments = infoItems;
                mAdapter.NotifyDataSetChanged();
            }

 
  
        }

        public override void OnViewModelSet()
        {
            base.OnViewModelSet();
        }



        /// <summary>
        /// Registers the view for both left and right orientations on the shared pager; does
        /// nothing if no pager has been created yet or the view is null.
        /// </summary>
        public static void addInterceptorView(View view) {
            if (mViewPager != null && view != null) {
                mViewPager.addInterceptorView(view, BindableViewPager.ORIENTATION_LEFT);
                mViewPager.addInterceptorView(view, BindableViewPager.ORIENTATION_RIGHT);
            }
        }

        public static  void removeInterceptorView(View view) {
            if (mViewPager != null && view != null) {
                mViewPager.removeInterceptorView(view);
                mViewPager.removeInterceptorView(view);
            }
        }
    }
}
