/*
 * Does the same job as MvxViewPagerFragmentAdapter but is built on FragmentStatePagerAdapter,
 * which destroys off-screen fragments and keeps their saved state. GetItem stores each new
 * fragment at its position in FragmentsItem, padding with nulls. SwitchTO therefore reads by
 * index, and CheckCanDoRefresh uses the current page, or position 0 before any switch.
 * InstantiateItem assigns the FragmentInfo's view model only when the fragment has no DataContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V4.App;
using Android.Views;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.ViewModels;
using Android.Support.V4.View;
using Java.Lang;
using String = Java.Lang.String;

namespace Prilara.Droid.Controls
{
    public class MvxViewStatePagerFragmentAdapter : FragmentStatePagerAdapter
    {
        private readonly Context _context;
        Android.Support.V4.App.Fragment mCurrentFragment;

        /// <summary>
        /// Indexed by pager position; a recreated page replaces the entry at its position.
        /// </summary>
        public List<Android.Support.V4.App.Fragment> FragmentsItem = new List<Android.Support.V4.App.Fragment>();

        public MvxViewStatePagerFragmentAdapter 
            (Context context, FragmentManager fragmentManager, IEnumerable<FragmentInfo> fragments)
            : base(fragmentManager)
        {
            _context = context;
            Fragments = fragments;
        }

        public IEnumerable<FragmentInfo> Fragments { get; set; }

        public override int Count
        {
            get { return Fragments.Count(); }
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            // FragmentStatePagerAdapter calls GetItem whenever the page has no live fragment,
            // including after it was destroyed, and that call refreshes the FragmentsItem slot.
            var currentFragment = base.InstantiateItem(container, position);

            if (((MvxFragment)currentFragment).DataContext == null)
            {
                ((MvxFragment) currentFragment).DataContext = Fragments.ElementAt(position).ViewModel;
            }

            return currentFragment;
        }

        public override global::Android.Support.V4.App.Fragment GetItem(int position)
        {
            var fragmentInfo = Fragments.ElementAt(position);
            var newFragment = global::Android.Support.V4.App.Fragment
                                     .Instantiate(_context, FragmentJavaName(fragmentInfo.FragmentType));
            // Pads the list so positions can arrive out of order. If position 2 is created first
            // on an empty list, three nulls are added and then slot 2 is overwritten.
            while (FragmentsItem.Count <= position)
                FragmentsItem.Add(null);
            FragmentsItem[position] = newFragment;
            return newFragment;
        }

        protected virtual string FragmentJavaName(Type fragmentType)
        {
            // Lowercased namespace plus the type name, the same rule MvxViewPagerFragmentAdapter
            // uses.
            var ns = fragmentType.Namespace ?? "";
            if (ns.Length > 0)
                ns = ns.ToLowerInvariant() + ".";
            return ns + fragmentType.Name;
        }

        public void SwitchTO(int position)
        {
            try
            {
                 // An out-of-range index throws and is swallowed, keeping the previous current
                 // fragment. A padding null is stored as current without any error.
                 mCurrentFragment = FragmentsItem[position];

            }
            catch (System.Exception)
            {
            } 


        }

        public bool CheckCanDoRefresh()
        {
            if (mCurrentFragment == null)
            {
                // A null current, whether never set or taken from a padding slot, falls back to
                // position 0. If that slot is null too, the as-cast gives null and the method
                // returns true.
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
            return   new String(Fragments.ElementAt(p0).Title); 
        }
        /// <summary>
        /// One page: its title, the fragment type to instantiate and the view model given to it as
        /// DataContext.
        /// </summary>
        public class FragmentInfo
        {
            public string Title { get; set; } 
            public Type FragmentType { get; set; }
            public IMvxViewModel ViewModel { get; set; }
        }
    }
}
