/*
 * Builds the home screen fragment: a pull-to-refresh frame around a headered list whose header
 * holds tab buttons, an image carousel and nested lists, all bound to a HomeViewModel through
 * MvvmCross. OnCreateView finds these views, installs the adapters, wires the tab, scroll and
 * refresh handlers, and binds the first tab. OnDestroy unhooks the same handlers and interceptors.
 * Scrolling drives three things: paging through LoadMoreCommand, the scroll-to-top button, and
 * image loading for the visible rows once scrolling stops. isLoading guards paging and is cleared
 * by the view model through LoadMoreComplatedCommand. start_index and end_index carry the visible
 * range from OnScroll to LoadImage.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Views;
using Prilara.Core.ViewModels;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore.Droid.Converters;
using Cirrious.MvvmCross.Binding.Droid.Views;

using Android.Content;
using Android.Widget;
using Android.Content.Res;
using Android.Util;
using Android.OS.Storage;
using Android.Graphics.Drawables;
using Android.Graphics;
using Cirrious.MvvmCross.Binding.Droid.ResourceHelpers;
using Prilara.Droid.Controls;
using Prilara.Droid.Helper;
using Cynovio.Temai.AppModel;
using Prilara.Core;
using Android.Text;
using Android.Support.V4.App;
using Prilara.Droid.Tools.ImageLoader;
using IN.Dormetra.Cube.Views.Ptr;
using System.Diagnostics;
using Android.Views.Animations;
using System.Collections.ObjectModel;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Views;

namespace Prilara.Droid.Views
{
    public class HomeFragment : BaseFragment, AbsListView.IOnScrollListener, IPtrHandler
    {
        /// <summary>
        /// First visible adapter position and the position just past the last visible one, as
        /// recorded by OnScroll. LoadImage consumes start_index and advances it.
        /// </summary>
        int start_index;
        int end_index;

        View rootView;

        /// <summary>
        /// Set just before LoadMoreCommand runs and cleared only by the view model's
        /// LoadMoreComplatedCommand, so OnScroll requests no further page until the view model
        /// reports completion.
        /// </summary>
        bool isLoading = false;

        public HomeViewModel HomeVM
        {
            get { return this.DataContext as HomeViewModel; }
        }

        MvxListViewWithHeader listView;

        DynamicHeightListView zzjxlistview;

        CircleButton scroll2Top;

        MvxPtrClassicFrameLayout ptrLayout;

        prilara_home_header_tabs header_tabs;//首页切换tab

        DynamicHeightListView xltmListView;

        BindableHorizontalListView jrrmListView;

        MvxPictureRolling pr;

        PrilaraClassHeader prilaraclassheader;
        /// <summary>
        /// Last nonzero Top offset of the class header, recorded each time scrolling becomes idle.
        /// </summary>
        int PrilaraClassHeaderScrollY;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Row adapter for the main list. After the base class inflates and binds a row, it tags
        /// the row's two preview image views with the DoubleProduct's image URLs, so LoadImage can
        /// later find each view by its URL through FindViewWithTag.
        /// </summary>
        public class MyAdapter:MvxAdapter{
            public MyAdapter(Context context, IMvxAndroidBindingContext bindingContext)
                : base(context, bindingContext)
            { }
            protected override View GetBindableView(View convertView,
                                        object dataContext,
                                        int templateId)
            {
                var item = dataContext as DoubleProduct;
                var view = base.GetBindableView(convertView, dataContext, templateId);
                if(item!=null)
                {
                    //预览图对应的
                    var re_img = view.FindViewById<XImageView>(Resource.Id.PrilaraHome_HeaderListItem_RecommendImg);
                    var re_img2 = view.FindViewById<XImageView>(Resource.Id.PrilaraHome_HeaderListItem_RecommendImg2);
                    // Rows are recycled through convertView, so the tags are reset on every bind;
                    // otherwise a view could still be found under the URL of an item it no longer
                    // shows.
                    re_img.Tag = item.RecommendImg;
                    re_img2.Tag = item.RecommendImg2;
                }
                return view;
            }
        }

        /// <summary>
        /// Adapter for the nested header list. It offers two row layouts, chosen by each item's
        /// ProductType.
        /// </summary>
        public class ListAdapter : MvxAdapter
        {
            public ListAdapter(Context context, IMvxAndroidBindingContext bindingContext)
                : base(context, bindingContext)
            { }
            public override int Count
            {
                get
                {
                    // Count reads the collection directly as ActivityProductWrap items. With no
                    // ItemsSource, the list is empty.
                    if (ItemsSource != null)
                    {
                        var items = ItemsSource as ObservableCollection<ActivityProductWrap>;
                        return items.Count;
                    }
                    return 0;
                }
            }
            /// <summary>
            /// ProductType 2 maps to view type 0; every other value, and a missing collection, maps
            /// to 1. A failed lookup maps to 0. ListView expects view types in the range 0 to
            /// ViewTypeCount - 1, which is 0 or 1 here.
            /// </summary>
            public override int GetItemViewType(int position)
            {
                try
                {
                    var items = ItemsSource as ObservableCollection<ActivityProductWrap>;

                    if (items == null) return 1;

                    if ((int)items[position].ProductType == 1)
                    {
                        return 1;
                    }
                    else
                    {
                        if ((int)items[position].ProductType == 2)
                        {
                            return 0;
                        }
                        else {
                            return 1;
                        }
                    }
                }
                catch
                {
                    return 0;
                }
            }
            public override int ViewTypeCount
            {
                get
                {
                    // With two view types, ListView keeps a separate recycle pool for each layout
                    // and never hands a row of one layout to an item of the other.
                    return 2;
                }
            }
            protected override View GetBindableView(View convertView,
                                        object dataContext,
                                        int templateId)
            {
                // The templateId passed in is always replaced. ProductType 2 selects the second
                // layout; anything else, including an item that is not an ActivityProduct, selects
                // the first.
                var item = dataContext as ActivityProduct;

                if (item == null || item.ProductType == 1)
                {
                    templateId = Resource.Layout.prilara_home_header_listview_item;
                }
                else if (item.ProductType == 2)
                {
                    templateId = Resource.Layout.prilara_home_header_listview_item2;
                }
                else
                {

                    templateId = Resource.Layout.prilara_home_header_listview_item;
                }
                var view = base.GetBindableView(convertView, dataContext, templateId);
                return view;
            }
        }

        MyAdapter mAdapter;

        //切换到主tab
        public void ToMainTab()
        {
            if (listView != null)
            {
                // After a one-second delay, the list scrolls in one of two ways. If the class
                // header's Top is 0, position 1 is brought to 50 dp below the top edge. Otherwise
                // the list scrolls by the header's Top offset over 1.5 seconds, moving the header
                // up to the top edge.
                new Android.OS.Handler().PostDelayed(() =>
                    {
                        int value = 0;
                        if (prilaraclassheader.Top == 0)
                        {
                            value = Helper.Helper.dp2px(50);
                            listView.SmoothScrollToPositionFromTop(1, value);
                        }
                        else
                        {
                            listView.SmoothScrollBy(prilaraclassheader.Top, 1500);
                        }

                    }, 1000);

            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // BindingInflate inflates the layout with MvvmCross bindings against this fragment's
            // binding context.
            rootView = this.BindingInflate(Resource.Layout.prilara_home, container, false);

            listView = rootView.FindViewById<MvxListViewWithHeader>(Resource.Id.PrilaraHome_ListView);

            ptrLayout = rootView.FindViewById<MvxPtrClassicFrameLayout>(Resource.Id.ptr_frame);

            // These views live inside the list's header view, so they are looked up there rather
            // than in rootView.
            header_tabs = listView.GetHeaderView().FindViewById<prilara_home_header_tabs>(Resource.Id.header_tabs);

            //ListView内部ListView
            xltmListView = listView.GetHeaderView().FindViewById<DynamicHeightListView>(Resource.Id.PrilaraHome_XLTMListView);
            zzjxlistview = listView.GetHeaderView().FindViewById<DynamicHeightListView>(Resource.Id.TelvovexHome_ZZJX);
            jrrmListView = listView.GetHeaderView().FindViewById<BindableHorizontalListView>(Resource.Id.PrilaraHome_JRRMListView);

            //其他
            pr = listView.GetHeaderView().FindViewById<MvxPictureRolling>(Resource.Id.HomeImageRolling);
            prilaraclassheader = listView.GetHeaderView().FindViewById<PrilaraClassHeader>(Resource.Id.yodianclassheader);

            // The carousel is registered with the refresh frame for both left and right
            // orientations. The horizontal list is registered with HomeView's interceptor instead.
            AddInterceptorView(pr);

            //加到HomeView滑动拦截器
            HomeView.addInterceptorView(jrrmListView);

            // The nested list gets a ListAdapter that shares this fragment's binding context.
            xltmListView.Adapter = new ListAdapter(this.Context, this.BindingContext);
            header_tabs.ZZJXClick += header_tabs_ZZJXClick;

            header_tabs.JJKSClick += header_tabs_JJKSClick;

            // This fragment supplies the refresh decision through IPtrHandler, and the frame is
            // told to disable itself on horizontal moves.
            ptrLayout.SetPtrHandler(this);
            ptrLayout.DisableWhenHorizontalMove(true);

            scroll2Top = rootView.FindViewById<CircleButton>(Resource.Id.scroll2Top);//向上向下按钮
            scroll2Top.Click += imagebtn_Click;//图片按钮点击事件

            #region HeaderList

            // The list's own adapter is a HeaderMvxAdapter built from the layout. Its headers and
            // footers are carried over into a new wrapper around MyAdapter so they survive the
            // swap; if the adapter is not one, the list ends up with no adapter.
            var s_a = listView.Adapter as HeaderMvxAdapter;

            mAdapter = new MyAdapter(Activity.ApplicationContext,this.BindingContext);
            listView.Adapter = s_a == null ? null : new HeaderMvxAdapter(s_a.Headers, s_a.Footers, mAdapter);

            var scrollListener = new PasueImageLoader(this);
            listView.SetOnScrollListener(scrollListener);

            #endregion

            if (HomeVM != null)
            {
                // This is assigned only when the view model is already set. isLoading is cleared
                // nowhere else, so without it isLoading would stay true once a load starts.
                HomeVM.LoadMoreComplatedCommand = new MvxCommand(() =>
                {
                    isLoading = false;
                });
            }

            // Binds the ZZJX tab as the initial state of the inner list.
            header_tabs_ZZJXClick(null, null);

            return rootView;
        }

        public override void OnDestroy()
        {
            // Undoes the registrations and event handlers added in OnCreateView, so the carousel,
            // horizontal list, tabs and button no longer reference this fragment.
            RemoveInterceptorView(pr);

            HomeView.removeInterceptorView(jrrmListView);


            header_tabs.ZZJXClick -= header_tabs_ZZJXClick;
            header_tabs.JJKSClick -= header_tabs_JJKSClick;

            scroll2Top.Click -= imagebtn_Click;

            base.OnDestroy();
        }

        /// <summary>
        /// Switches the inner list to the JiJiangKaiShi tab. It sets the row template, clears the
        /// other tab's bindings by their keys, then binds ItemsSource and ItemClick to this tab's
        /// collection and command under keys the other handler clears in turn. Without the
        /// clearing, both tabs' bindings would stay live and whichever source changed last would
        /// fill the list.
        /// </summary>
        void header_tabs_JJKSClick(object sender, EventArgs e)
        {
            //item template
            zzjxlistview.ItemTemplateId = Resource.Layout.prilara_home_listitem_jijiang_single;

            //数据源
            this.BindingContext.ClearBindings("ZhengZaiJinXing_ItemsSource");
            //跳转
            this.BindingContext.ClearBindings("ZZJXCommand_ItemClick");

            var bindingSet = this.CreateBindingSet<HomeFragment, HomeViewModel>();

            bindingSet.Bind(zzjxlistview)
                   .For(v => v.ItemsSource)
                   .To(vm => vm.JiJiangKaiShi)
                   .WithClearBindingKey("JiJiangKaiShi_ItemsSource");

            bindingSet.Bind(zzjxlistview)
                .For(v => v.ItemClick)
                .To(vm => vm.JJKSCommand)
                .WithClearBindingKey("JJKSCommand_ItemClick");

            bindingSet.Apply();
        }

        /// <summary>
        /// Mirror of header_tabs_JJKSClick for the ZhengZaiJinXing tab. Each handler clears the
        /// keys the other one sets.
        /// </summary>
        void header_tabs_ZZJXClick(object sender, EventArgs e)
        {
            //item template
            zzjxlistview.ItemTemplateId = Resource.Layout.prilara_home_listitem_zzjx_single;

            //数据源
            this.BindingContext.ClearBindings("JiJiangKaiShi_ItemsSource");
            //跳转
            this.BindingContext.ClearBindings("JJKSCommand_ItemClick");

            var bindingSet = this.CreateBindingSet<HomeFragment, HomeViewModel>();

            bindingSet.Bind(zzjxlistview)
                  .For(v => v.ItemsSource)
                  .To(vm => vm.ZhengZaiJinXing)
                  .WithClearBindingKey("ZhengZaiJinXing_ItemsSource");

            bindingSet.Bind(zzjxlistview)
                .For(v => v.ItemClick)
                .To(vm => vm.ZZJXCommand)
                .WithClearBindingKey("ZZJXCommand_ItemClick");

            //绑定
            bindingSet.Apply();
        }
        void imagebtn_Click(object sender, EventArgs e)
        {
            // Jumps straight to the first row without animation and hides the button until an idle
            // check shows it again.
            listView.SetSelection(0);
            scroll2Top.Visibility = Android.Views.ViewStates.Gone;
        }
        /// <summary>
        /// Records the visible range, then asks the view model for another page only when all of
        /// these hold: the last row shown is the list's last item, more data exists, nothing is
        /// loading, and the loaded count is still below TotalCount.
        /// </summary>
        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            //check adapter
            if (listView.Adapter == null || HomeVM == null)
            {
                return;
            }
            start_index = firstVisibleItem;
            end_index = firstVisibleItem + visibleItemCount;

            if (!HomeVM.HasMore) return;

            if (isLoading == true) return;

            // Paging stops once the adapter count reaches TotalCount. This count comes from the
            // inner adapter, so headers and footers are not counted.
            if (mAdapter.Count >= HomeVM.TotalCount) return;

            // Example: firstVisibleItem 12 plus visibleItemCount 8 equals a totalItemCount of 20,
            // so the end is reached; a totalItemCount of 21 returns here.
            if (firstVisibleItem + visibleItemCount != totalItemCount) return;

            if(HomeVM.LoadMoreCommand!=null)
            {
                if (HomeVM.LoadMoreCommand.CanExecute(null))
                {
                    // The flag is set before Execute, so a scroll event fired while the command
                    // runs cannot start a second load.
                    isLoading = true;
                    HomeVM.LoadMoreCommand.Execute(null);
                }
            }
        }

        /// <summary>
        /// Estimates the scroll offset in pixels by assuming every row is as tall as the first
        /// visible child. With FirstVisiblePosition 3, child height 200 and Top -50, it returns 50
        /// + 3 * 200 = 650. Rows of differing heights make the result approximate.
        /// </summary>
        public int GetScrollY()
        {
            View c = listView.GetChildAt(0);
            if (c == null)
            {
                return 0;
            }
            int firstVisiblePosition = listView.FirstVisiblePosition;
            int top = c.Top;
            return -top + firstVisiblePosition * c.Height;
        }


        public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
        {
            int scrollY = GetScrollY();
            switch (scrollState)
            {
                // Any active scrolling, whether a fling or a touch drag, hides the button.
                case ScrollState.Fling:
                    scroll2Top.Visibility = Android.Views.ViewStates.Gone;
                    break;
                case ScrollState.TouchScroll:
                    scroll2Top.Visibility = Android.Views.ViewStates.Gone;
                    break;
                case ScrollState.Idle:
                    // Once scrolling stops, three things happen: the button shows if the estimated
                    // offset exceeds the dp2px value of DisplayHeight(false), the visible rows'
                    // images are loaded, and the class header's position is recorded if it is not
                    // at the top.
                    if (scrollY > Helper.Helper.dp2px(Helper.Helper.DisplayHeight(false)))
                    {
                        scroll2Top.Visibility = Android.Views.ViewStates.Visible;
                    }
                    LoadImage();
                    if (prilaraclassheader.Top != 0)
                    {
                        PrilaraClassHeaderScrollY = prilaraclassheader.Top;
                    }
                    break;
            }
        }

        /// <summary>
        /// Assigns ImageUrl on the tagged preview views of each visible row, starting one row above
        /// the first visible one, so images are fetched only after scrolling settles. It leaves
        /// start_index equal to end_index until the next OnScroll resets both. Any exception ends
        /// the pass without loading the remaining rows.
        /// </summary>
        void LoadImage()
        {
            try
            {
                //预加载
                var items = listView.Adapter.ItemsSource as ObservableCollection<DoubleProduct>;

                if (start_index > 0)
                {
                    start_index--;
                }
                // Clamps the end to the collection size; for example, an end_index of 22 with 20
                // items stops at 20.
                if (end_index > items.Count)
                {
                    end_index = items.Count;
                }

                for (; start_index < end_index; ++start_index)
                {
                    // The lookup by tag relies on MyAdapter having set each row's image view tags
                    // to these URLs. Rows no longer on screen return null and are skipped.
                    var ret1 = listView.FindViewWithTag(items[start_index].RecommendImg) as XImageView;
                    var ret2 = listView.FindViewWithTag(items[start_index].RecommendImg2) as XImageView;

                    if (ret1 != null)
                    {
                        ret1.ImageUrl = items[start_index].RecommendImg;
                    }
                    if (ret2 != null)
                    {
                        ret2.ImageUrl = items[start_index].RecommendImg2;
                    }
                }
            }
            catch (System.Exception)
            {
            }

        }

        //响应下拉刷新
        public override bool CheckCanDoRefresh()
        {
            // Refresh is allowed when the list has no rows, or when the first row sits at the very
            // top with no offset, meaning the list is scrolled fully up.
            if (listView.Adapter.Count == 0 || listView == null)
            {
                return true;
            }
            else
                return listView.FirstVisiblePosition ==0 && listView.GetChildAt(0).Top == 0;
          
        }
        #region 下拉刷新相关高级接口

        /// <summary>
        /// IPtrHandler callback. The frame and view arguments are ignored, and the decision comes
        /// from the list position alone.
        /// </summary>
        public bool CheckCanDoRefresh(PtrFrameLayout p0, View p1, View p2)
        {

            return CheckCanDoRefresh();
        }

        public void OnRefreshBegin(PtrFrameLayout p0)
        {
            // Forwards the refresh start to the frame layout's own OnRefreshBegin.
            ptrLayout.OnRefreshBegin(p0);
            return;
        }

        #endregion

        #region 左拉右拉拦截

        /// <summary>
        /// Registers the view with the refresh frame for both horizontal orientations. It does
        /// nothing until ptrLayout has been found in OnCreateView.
        /// </summary>
        public void AddInterceptorView(View view)
        {
            if (ptrLayout == null) return;
            ptrLayout.addInterceptorView(view, MvxPtrClassicFrameLayout.ORIENTATION_LEFT);
            ptrLayout.addInterceptorView(view, MvxPtrClassicFrameLayout.ORIENTATION_RIGHT);
        }

        public void RemoveInterceptorView(View view)
        {
            // Uses the same guard as AddInterceptorView; removal takes only the view, with no
            // orientation.
            if (ptrLayout == null) return;
            ptrLayout.removeInterceptorView(view);
            ptrLayout.removeInterceptorView(view);
        }

        #endregion
    }
}
