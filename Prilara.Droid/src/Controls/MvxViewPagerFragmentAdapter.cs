/*
 * Feeds a ViewPager with MvvmCross fragments described by FragmentInfo entries. GetItem creates
 * each fragment from its type's Java class name. InstantiateItem attaches the entry's view model
 * when the fragment has none and records the fragment by position. SwitchTO picks the current
 * fragment from that position map. CheckCanDoRefresh asks the current fragment, or before any
 * switch the first fragment GetItem created, whether a refresh may start. Pages that are not a
 * BaseFragment always allow it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.View;

namespace Prilara.Droid.Controls
{
    public class MvxViewPagerFragmentAdapter : FragmentPagerAdapter
    {
        private readonly Context _context;
        /// <summary>
        /// Every fragment GetItem creates, in creation order. CheckCanDoRefresh falls back to the
        /// first entry.
        /// </summary>
        List<Android.Support.V4.App.Fragment> FragmentsItem = new List<Android.Support.V4.App.Fragment>();
        
        Android.Support.V4.App.Fragment mCurrentFragment;
        ViewPager mViewPager;
        Android.Support.V4.App.FragmentManager fragmentManager;
        int currentPageIndex;
        /// <summary>
        /// Filled in InstantiateItem, so it also holds fragments that the FragmentManager restored
        /// without calling GetItem.
        /// </summary>
        Dictionary<int, Android.Support.V4.App.Fragment> fragmentsByPosition = new Dictionary<int, Android.Support.V4.App.Fragment>();

        public MvxViewPagerFragmentAdapter(Context context,Android.Support.V4.App.FragmentManager _fragmentManager,  List<FragmentInfo> fragments,ViewPager vp)
            : base(_fragmentManager)
        {
            fragmentManager = _fragmentManager;
            _context = context;
            FragmentInfos = fragments;
            mViewPager = vp;
        }

        public List<FragmentInfo> FragmentInfos { get; set; }

        public override int Count
        {
            get { return FragmentInfos.Count(); }
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            // FragmentPagerAdapter reuses a fragment already held by the FragmentManager for this
            // position, or calls GetItem.
            var currentFragment = base.InstantiateItem(container, position);

            // An existing DataContext is kept, so a reused fragment is not rebound. The cast
            // requires every page to be an MvxFragment.
            if (((MvxFragment)currentFragment).DataContext == null)
            {
                ((MvxFragment)currentFragment).DataContext = FragmentInfos[position].ViewModel;
            }

            fragmentsByPosition[position] = (Android.Support.V4.App.Fragment)currentFragment;
            return currentFragment;
        }

        public override Java.Lang.Object InstantiateItem(View container, int position)
        {
            return base.InstantiateItem(container, position);
        }

        public override global::Android.Support.V4.App.Fragment GetItem(int position)
        {
            var fragmentInfo = FragmentInfos.ElementAt(position);
            var newFragment = global::Android.Support.V4.App.Fragment
                                     .Instantiate(_context, FragmentJavaName(fragmentInfo.FragmentType));
            FragmentsItem.Add(newFragment);
            return newFragment;
        }

        /// <summary>
        /// Builds the Java class name from the lowercased namespace plus the type name, e.g.
        /// Prilara.Droid.Views.HomeFragment gives "prilara.droid.views.HomeFragment".
        /// </summary>
        protected virtual string FragmentJavaName(Type fragmentType)
        {
            var ns = fragmentType.Namespace ?? "";
            if (ns.Length > 0)
                ns = ns.ToLowerInvariant() + ".";
            return ns + fragmentType.Name;
        }

        public void SwitchTO( int position)
        {
            try
            {
                // A position that has not been instantiated yet throws KeyNotFoundException, which
                // is swallowed, so the previous current fragment stays.
                mCurrentFragment = fragmentsByPosition[position];

            }
            catch (Exception)
            {
            } 
        }

        public bool CheckCanDoRefresh()
        {
            if (mCurrentFragment == null)
            {
                // Before any successful SwitchTO, the first fragment created is used, so
                // FragmentsItem must not be empty at this point.
                mCurrentFragment = FragmentsItem[0];
            }

            Prilara.Droid.Views.BaseFragment fragment = mCurrentFragment as Prilara.Droid.Views.BaseFragment;
            if (fragment == null)
                return true;
            else
                return fragment.CheckCanDoRefresh();
        }


        public override Java.Lang.ICharSequence GetPageTitleFormatted(int p0)
        {
             // The title is taken from the FragmentInfo at the same position as the page.
             return new Java.Lang.String(FragmentInfos.ElementAt(p0).Title);
        }

        /// <summary>
        /// One page: its title, the fragment type to instantiate and the view model assigned as
        /// DataContext.
        /// </summary>
        public class FragmentInfo
        {
            public string Title { get; set; }
            public Type FragmentType { get; set; }
            public Cirrious.MvvmCross.ViewModels.IMvxViewModel ViewModel { get; set; }
        }
    }
}
