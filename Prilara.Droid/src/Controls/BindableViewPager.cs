/*
 * Extends the support ViewPager to stay in step with a ScrollTab strip and an
 * MvxViewPagerFragmentAdapter, and lets registered child views claim swipe gestures. A page
 * selection tells the adapter to switch, when it is that adapter type, and moves the tab strip; a
 * tab click on the strip moves the pager. Every touch event passes through DispatchTouchEvent,
 * which on Down and on clear moves looks for a registered view whose orientation flags cover the
 * gesture and which lies under the finger. When a Down or horizontal-move search finds one, the
 * rest of the gesture goes straight to that view and the pager does not page.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

namespace Prilara.Droid.Controls
{
    /// <summary>
    /// 可绑定的Page支持左右滑动的切换卡控件
    /// </summary>
    public class BindableViewPager : Android.Support.V4.View.ViewPager
    {

        /// <summary>
        /// Bit flags combined with | when registering interceptor views. ORIENTATION_ALL is its own
        /// bit, not the union of the four directions, so a view registered as LEFT|RIGHT (0x000C)
        /// matches a right swipe (0x0008) but not the Down-time search for ALL (0x0010).
        /// </summary>
        public static int ORIENTATION_UP = 0x0001;
        public static int ORIENTATION_DOWN = 0x0002;
        public static int ORIENTATION_LEFT = 0x0004;
        public static int ORIENTATION_RIGHT = 0x0008;
        public static int ORIENTATION_ALL = 0x0010;

        public BindableViewPager(Context context)
            :
            base(context)
        {
            InitView();
        }
        public BindableViewPager(Context context, IAttributeSet attrs)
            :
            base(context, attrs)
        {
            InitView();
        }

        ViewConfiguration configuration;

        MvxFragment ParentFragment;

        //Tab切换数据组
        System.Collections.IEnumerable _itemsSource;

        /// <summary>
        /// 项目来源
        /// </summary>
        public System.Collections.IEnumerable ItemsSource
        {
            get
            {
                return _itemsSource;
            }
            set
            {
                _itemsSource = value;
                // Raises OnItemsSourceChanged on every assignment, even when the same collection
                // is assigned again.
                OnItemsChanged();
            }
        }

        public event EventHandler OnItemsSourceChanged;

        /// <summary>
        ///注册对控件数据源的改变的监听
        /// </summary>
        private void OnItemsChanged()
        {
            if (OnItemsSourceChanged != null)
            {
                OnItemsSourceChanged(this, new EventArgs());
            }
        }

        List<MvxViewPagerFragmentAdapter.FragmentInfo> Fragments;

        void InitView()
        {
            configuration = Android.Views.ViewConfiguration.Get(Context);
            // Starts on the first page without animation; hooking PageSelected here routes every
            // later page change to the adapter and the tab strip.
            SetCurrentItem(0, false);

            PageSelected += mViewPager_PageSelected;
        }

        MvxViewPagerFragmentAdapter mAdapter;
        void mViewPager_PageSelected(object sender, PageSelectedEventArgs e)
        {

            // Adapter is read again on each selection, so an adapter set later is picked up; other
            // adapter types are skipped. The value stored here is what CheckCanDoRefresh uses.
            mAdapter = Adapter as MvxViewPagerFragmentAdapter;
            if (mAdapter != null)
            {
                mAdapter.SwitchTO(e.Position);
            }

            // Requires SetScrollTab to have been called before the first page change.
            _ScrollTab.SetSelectedTab(e.Position);
        }

        ScrollTab _ScrollTab;//tabpage自动移动 这个东西的事件是滑动tab滑到切换卡
        /// <summary>
        /// Links the tab strip both ways: the pager moves the strip in mViewPager_PageSelected, and
        /// the strip's TabChanged moves the pager here with smooth scrolling.
        /// </summary>
        public void SetScrollTab(ScrollTab st)
        {
            _ScrollTab = st;
            _ScrollTab.TabChanged += _ScrollTab_TabChanged;//上一个滚动tab改变触发;这个东西的事件是点击到切换卡
        }
        void _ScrollTab_TabChanged(object sender, TabChangedEventArgs e)
        {
            SetCurrentItem(e.Position, true);
        }

        /// <summary>
        /// 初始化ViewPager
        /// </summary>
        private void InitViewPager()
        {
            var list = _itemsSource as List<Cirrious.MvvmCross.ViewModels.IMvxViewModel>;//绑定数据的话直接只能用这玩意接收
            if (list == null)
            {
                return;
            }

            Fragments = new List<MvxViewPagerFragmentAdapter.FragmentInfo>();

            for (int i = 0; i < list.Count; i++)
            {
                var info = new MvxViewPagerFragmentAdapter.FragmentInfo();
                info.Title = "Home" + i.ToString();
                if (i == 0)
                {
                    info.FragmentType = typeof(Prilara.Droid.Views.HomeFragment);
                }
                else
                {
                    info.FragmentType = typeof(Prilara.Droid.Views.HomeTabsFragment);
                }
                info.ViewModel = list[i];

                Fragments.Add(info);

            }
            Android.Support.V4.App.FragmentActivity fa = (Android.Support.V4.App.FragmentActivity)Context;

            if (mAdapter == null)
            {
                mAdapter = new MvxViewPagerFragmentAdapter(Context, fa.SupportFragmentManager, Fragments, this);
            }
            else
            {
                mAdapter.FragmentInfos = Fragments;
                mAdapter.NotifyDataSetChanged();
            }
            Adapter = mAdapter;

        }


        /// <summary>
        /// Delegates to mAdapter, so it relies on a page selection having stored an
        /// MvxViewPagerFragmentAdapter there first.
        /// </summary>
        public bool CheckCanDoRefresh()
        {
            return mAdapter.CheckCanDoRefresh();
        }

        private Dictionary<View, int> mViewAndOrientation = new Dictionary<View, int>();//这个变量是TabViewPager的变量 跟MvxViewPagerFragmentAdapter无关
        private int mTouchSlop;
        private float downX;
        private float downY;

        private View mFirstTarget;
        private static int[] touchLocation = new int[2];

        public override bool DispatchTouchEvent(MotionEvent ev)//开启横竖滑动的view滑竖的时候不左滑,bindableViewPager有上次右滑时的某个view,那p也可以攫走触摸事件
        {
            var action = ev.Action;
            // The touch slop is read from the cached ViewConfiguration on every event; a move
            // shorter than it does not count as a swipe.
            mTouchSlop = configuration.ScaledTouchSlop;

            // While a target view owns the gesture, every event goes to it and the pager is
            // bypassed; the target is released after it handles Up or Cancel.
            if (mFirstTarget != null)
            {
                bool handleResult = mFirstTarget.DispatchTouchEvent(ev);
                if (handleResult)
                {
                    if ((action == MotionEventActions.Cancel)
                            || (action == MotionEventActions.Up))
                    {
                        mFirstTarget = null;
                    }
                }
                return handleResult;
            }

            float moveX = ev.GetX();
            float moveY = ev.GetY();
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    // On Down, only views registered with the ORIENTATION_ALL bit can claim the
                    // gesture right away.
                    mFirstTarget = findTargetView(ev, ORIENTATION_ALL);
                    downX = moveX;
                    downY = moveY;
                    break;

                // A move counts as horizontal when |dx|/|dy| exceeds 0.5 and |dx| exceeds the
                // slop. For example, dx=30, dy=40 and slop=16 give 0.75, so the move is horizontal
                // and rightward. Both ratios can exceed 0.5 at once; the horizontal test is
                // checked first and wins. Float division by zero gives Infinity or NaN instead of
                // throwing, and NaN fails the comparison.
                case MotionEventActions.Move:
                    //处理点击事件时有小抖动的问题                   
                    if ((System.Math.Abs(moveX - downX) / System.Math.Abs(moveY - downY) > 0.5f) && System.Math.Abs(moveX - downX) > mTouchSlop)
                    {
                        if (moveX - downX > 0)
                        {
                            mFirstTarget = findTargetView(ev, ORIENTATION_RIGHT);
                        }
                        else
                        {
                            mFirstTarget = findTargetView(ev, ORIENTATION_LEFT);
                        }
                    }
                    else if ((System.Math.Abs(moveY - downY) / System.Math.Abs(moveX - downX) > 0.5f) && (System.Math.Abs(moveY - downY) > mTouchSlop))
                    {
                        if (moveY - downY > 0)
                        {
                            mFirstTarget = findTargetView(ev, ORIENTATION_DOWN);
                        }
                        else
                        {
                            mFirstTarget = findTargetView(ev, ORIENTATION_UP);
                        }
                        mFirstTarget = null;
                    }
                    break;

                case MotionEventActions.Cancel:
                case MotionEventActions.Up:
                    mFirstTarget = null;
                    break;
            }

            // Returning true consumes the event, so the base ViewPager never sees it and cannot
            // start paging.
            if (mFirstTarget != null)
            {
                return true;
            }

            return base.DispatchTouchEvent(ev);
        }

        /// <summary>
        /// 检查所有注册进来的view，找出完全符合当前手势滑动方向且有一部分位于当前触摸屏幕区域的view
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="orientation"></param>
        /// <returns></returns>
        private View findTargetView(MotionEvent ev, int orientation)
        {
            // Views are tried in dictionary order. Each candidate under the touch is offered the
            // event itself, and the first one that returns true becomes the target. A matching
            // view that refuses the event has still received it.
            foreach (KeyValuePair<View, int> entry in mViewAndOrientation)
            {
                View target = entry.Key;
                int value = entry.Value;
                if ((value & orientation) == orientation)
                {
                    if (isTouchInView(ev, target))
                    {
                        if (target.DispatchTouchEvent(ev))
                        {
                            return target;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 检查当前触摸是否位于view范围内
        /// </summary>
        /// <param name="ev"></param>
        /// <param name="view"></param>
        /// <returns></returns>
        public static bool isTouchInView(MotionEvent ev, View view)
        {
            // touchLocation is a static buffer shared by every call and overwritten here, so it is
            // read at once. Bounds are inclusive on all four edges and compared in raw screen
            // coordinates.
            view.GetLocationOnScreen(touchLocation);
            float rawX = ev.RawX;
            float rawY = ev.RawY;
            return (rawX >= touchLocation[0]) && (rawX <= (touchLocation[0] + view.Width))
                    && (rawY >= touchLocation[1]) && (rawY <= (touchLocation[1] + view.Height));
        }

        
        /// <summary>
        /// 新增一个touch事件拽取,不让左右滑引起切换卡
        /// </summary>
        /// <param name="view"></param>
        /// <param name="orientation"></param>
        public void addInterceptorView(View view, int orientation)
        {
            // A view that is already registered keeps its first orientation; a second call with
            // other flags is ignored.
            if (!mViewAndOrientation.ContainsKey(view))
            {
                mViewAndOrientation.Add(view, orientation);
            }
        }

        /// <summary>
        /// 移除一个touch事件拽取
        /// </summary>
        /// <param name="v"></param>
        public void removeInterceptorView(View v)
        {
            if (mViewAndOrientation.ContainsKey(v))
            {
                mViewAndOrientation.Remove(v);
            }
        }


    }

}
