/*
 * A horizontally scrolling strip with one tab per TabsWrap in ItemsSource; each tab is a white
 * FrameLayout holding a TextView. Setting ItemsSource rebuilds the strip and selects tab 0, or
 * shows the loading view if the source is null or empty. Selecting a tab, by tap or by
 * SetSelectedTab, resets the previous tab's style, highlights the new one, scrolls to centre it
 * and runs TabChangedCommand with that TabsWrap's GroupId. Only taps also raise TabChanged.
 * LastClickTextView holds the selected tab, and selecting it again does nothing.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Prilara.Droid.Helper; 
using Prilara.Core.ViewModels;

namespace Prilara.Droid.Controls
{
    public class ScrollTab : HorizontalScrollView
    {
        TableRow mScrollContent;//横向滚动内容  
        TableLayout mTableLayout;

        /// <summary>
        /// Raised only by taps, with the tapped tab's index; SetSelectedTab does not raise it.
        /// </summary>
        public event EventHandler<TabChangedEventArgs> TabChanged;//TAB改变事件 

        Android.Graphics.Color DefaultColor = Android.Graphics.Color.ParseColor("#999999");
        Android.Graphics.Color SelectedColor = Android.Graphics.Color.ParseColor("#F22067");

        public ScrollTab(Context context)
            : base(context)
        {
            InitView();
        }

        public ScrollTab(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitView();
        }

        void InitView()
        {
            this.HorizontalScrollBarEnabled = false;
            // Stretches the content to at least the view's width when the tabs are fewer than fill
            // it.
            FillViewport = true;
            LayoutInflater inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            // Attaching to this makes the inflated layout the scroll view's single child.
            View rootview = inflater.Inflate(Resource.Layout.scroll_tab, this, true);
            mTableLayout = rootview.FindViewById<TableLayout>(Resource.Id.tl);
            mScrollContent = rootview.FindViewById<TableRow>(Resource.Id.sv);
        }
         
        #region ItemsSource 

        private INotifyCollectionChanged _rootCollection;

        public IEnumerable ItemsSource
        {
            get
            {                
                return _itemsSource;
            }
            set
            {
                _itemsSource = value;
                OnItemsChanged();
            }
        }

        /// <summary>
        /// The selected tab container. It is null until the first selection.
        /// </summary>
        FrameLayout LastClickTextView;
        /// <summary>
        /// Optional placeholder set through SetLoadingView. It is shown while there are no items
        /// and hidden once there are some.
        /// </summary>
        View LoadingView;

        void OnItemsChanged()
        {
            try
            {
                // GetCount enumerates the whole source. An empty source returns here, before the
                // strip is rebuilt, so any tabs built earlier stay in place.
                if (_itemsSource == null || GetCount() == 0)
                {
                    if (LoadingView != null)
                    {
                        LoadingView.Visibility = ViewStates.Visible;
                    }

                    return;
                }
                else
                {
                    if (LoadingView != null)
                    {
                        LoadingView.Visibility = ViewStates.Gone;
                    }
                }

                InitTab();

                var notifyingItemsSouce = _itemsSource as INotifyCollectionChanged;
                // isOverload limits the CollectionChanged subscription to the first notifying
                // source this control receives, even across later ItemsSource reassignments.
                if (notifyingItemsSouce != null && isOverload == false)
                {
                    notifyingItemsSouce.CollectionChanged += _rootCollection_CollectionChanged;

                    isOverload = true;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Counts by enumeration. Callers check _itemsSource for null first.
        /// </summary>
        private int GetCount()
        {
            int a = 0;
            foreach (var item in _itemsSource)
            {
                a++;
            }

            return a;
        }
        #endregion

        /// <summary>
        /// Executed with the selected TabsWrap's GroupId each time a tab becomes selected.
        /// </summary>
        public ICommand TabChangedCommand { get; set; }

        void InitTab()
        {
            if (mScrollContent == null)
            {
                return;
            }

            mScrollContent.RemoveAllViews();

            foreach (var item in _itemsSource)
            {
                // Items that are not TabsWrap get no tab, so tab indexes count TabsWrap items
                // only.
                if(item is TabsWrap)
                {
                    var t = (item as TabsWrap);
                    mScrollContent.AddView(CreateTab(t.Title));
                }
            }

            // The old LastClickTextView was removed above, so the new first tab never matches it.
            // It is styled and TabChangedCommand runs for it.
            SetSelectedTab(0);
        }

        void _rootCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:

                    break;
                case NotifyCollectionChangedAction.Remove:
                    break;
                case NotifyCollectionChangedAction.Replace:
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    break;
                default:
                    break;
            }
        }

        FrameLayout CreateTab(string text)
        {
            TextView tv = new TextView(Context);
            var fl = new FrameLayout(Context);
            TableRow.LayoutParams lLayoutParams
                = new TableRow.LayoutParams(ViewGroup.LayoutParams.WrapContent
                , Helper.Helper.dp2px(45));
            fl.LayoutParameters = lLayoutParams;
            // 13 dp of padding on each side; the height is fixed at 45 dp.
            fl.SetPadding(Helper.Helper.dp2px(13), 0, Helper.Helper.dp2px(13), 0);
            fl.SetForegroundGravity(GravityFlags.Center);
            fl.SetBackgroundColor(Color.White);
            tv.Text = text;
            tv.SetTextSize(ComplexUnitType.Sp, 14);
            tv.SetTextColor(DefaultColor);
            tv.Gravity = GravityFlags.Center;
            tv.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
            // Taps are resolved to an index by position in the row, not by this Tag.
            tv.Tag = text;

            fl.AddView(tv);
            // The handler goes on the container, so the whole padded area responds and the sender
            // is the FrameLayout.
            fl.Click += tv_Click;
            return fl;
        }        

        private bool isOverload = false;
        private IEnumerable _itemsSource;

        #region Set Selected Tab

        public void SetSelectedTab(int index)
        {
            var textView = (FrameLayout)mScrollContent.GetChildAt(index);
            //已经被点击过 无需做任何操作
            if (LastClickTextView == textView)
            {
                return;
            }

            //清空上一个文本的样式
            ClearLastTextViewTheme();

            //刷新当前字体样式
            ((TextView)((ViewGroup)textView).GetChildAt(0)).SetTextColor(SelectedColor);
            ((TextView)((ViewGroup)textView).GetChildAt(0)).SetBackgroundResource(Resource.Drawable.scrolltabunder);
            //获取当前点击的textview的坐标 滚动到中间的位置
            var scrollX = (int)textView.GetX() + textView.Width / 2;
            //获取控件宽度的一半
            var measuredWidth = Helper.Helper.dp2px(Helper.Helper.DisplayWidth(false)) / 2;
            var scrollY = (int)textView.GetY();
            // Centres the tab. Suppose a tab at x=500 is 200 wide, so scrollX is 600, and
            // dp2px(DisplayWidth(false)) comes to 1080, giving a half-width of 540. The target is
            // then 60. HorizontalScrollView clamps out-of-range targets, so a negative target
            // scrolls to the start.
            var to = scrollX - measuredWidth;
            SmoothScrollTo(to, scrollY);
            LastClickTextView = textView;
            // Runs the command but, unlike a tap, does not raise TabChanged.
            ExecuteTabChangedCommand(index);
        }

        #endregion

        void tv_Click(object sender, EventArgs e)
        {
            var tv = (FrameLayout)sender;

            //已经被点击过 无需做任何操作
            if (LastClickTextView == tv)
            {
                return;
            }

            //清空上一个文本的样式
            ClearLastTextViewTheme();

            //刷新当前字体样式
            ((TextView)((ViewGroup)tv).GetChildAt(0)).SetTextColor(SelectedColor);
            ((TextView)((ViewGroup)tv).GetChildAt(0)).SetBackgroundResource(Resource.Drawable.scrolltabunder);
            //获取当前点击的textview的坐标 滚动到中间的位置
            var scrollX = (int)tv.GetX() + tv.Width / 2;
            //获取控件宽度的一半
            var measuredWidth = Helper.Helper.dp2px(Helper.Helper.DisplayWidth(false)) / 2;
            var scrollY = (int)tv.GetY();
            var to = scrollX - measuredWidth;
            SmoothScrollTo(to, scrollY);
            LastClickTextView = tv;
            // The index is the container's position in the row.
            var index = GetIndexOfTab(tv);
            //发射事件
            if (TabChanged != null)
            {
                // The sender passed on is the tab container, not this ScrollTab.
                TabChanged(tv, new TabChangedEventArgs(index));
            }

            //执行command
            ExecuteTabChangedCommand(index);
        }

        /// <summary>
        /// Looks up the tab's TabsWrap by counting only TabsWrap items, as InitTab does.
        /// </summary>
        void ExecuteTabChangedCommand(int index)
        {
            if (TabChangedCommand == null)
            {
                return;
            }

            var tab = ItemsSource.OfType<TabsWrap>().ElementAt(index);
            // GroupId is the parameter for both CanExecute and Execute.
            if (TabChangedCommand.CanExecute(tab.GroupId))
            {
                TabChangedCommand.Execute(tab.GroupId);
            }
        }

        //清空上一个点击的文本的样式
        void ClearLastTextViewTheme()
        {
            if (LastClickTextView == null)
            { 
                return;
            }

            ((TextView)((ViewGroup)this.LastClickTextView).GetChildAt(0)).SetTextColor(DefaultColor);
            ((TextView)((ViewGroup)this.LastClickTextView).GetChildAt(0)).SetBackgroundResource(0);
            ((TextView)((ViewGroup)this.LastClickTextView).GetChildAt(0)).SetBackgroundColor(Android.Graphics.Color.Transparent);
        }

        //获取当前text的位置
        private int GetIndexOfTab(FrameLayout tv)
        {
            // Compares by identity. A container that is not in the row maps to 0.
            for (int i = 0; i < mScrollContent.ChildCount; i++)
            {
                var textView = (FrameLayout)mScrollContent.GetChildAt(i);

                if (textView == tv)
                {
                    return i;
                }
            }

            return 0;
        }

        /// <summary>
        /// Needs to be set before ItemsSource, because visibility is switched only when ItemsSource
        /// is assigned.
        /// </summary>
        public void SetLoadingView(View view)
        {
            this.LoadingView = view;
        }

        //清空当前指示栏的所有样式
        void clearStyle()
        {
            for (var i = 0; i < mScrollContent.ChildCount; i++)
            {
                var childTextView = (FrameLayout)mScrollContent.GetChildAt(i);
                ((TextView)((ViewGroup)childTextView).GetChildAt(0)).SetTextColor(DefaultColor);
                ((TextView)((ViewGroup)childTextView).GetChildAt(0)).SetBackgroundResource(0);
                ((TextView)((ViewGroup)childTextView).GetChildAt(0)).SetBackgroundColor(Android.Graphics.Color.White);
            }
        }
    }
     
}
