/*
 * Message list activity with a custom title bar, whose text and clicks are bound to the view
 * model's Header, and a list that pages in more items near its end. The view model reports
 * progress through two commands that this activity assigns to it. The first load swaps a
 * CommunityView.ListAdapter into the list's header adapter, and each load-more completion clears
 * isLoading. Its scroll-listener methods record the visible range and trigger LoadMoreCommand.
 * When scrolling goes idle, LoadImage sets image URLs on the thumbnails in that range.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Prilara.Droid.Tools.ImageLoader;
using System.Collections.ObjectModel;

namespace Prilara.Droid.Views
{
    #region Messages
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Locale | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MessagesView : BaseActivity, Android.Widget.AbsListView.IOnScrollListener
    {
        public MessagesViewModel MessagesVM
        {
            get
            {
                return this.DataContext as MessagesViewModel;
            }
        }
        MvxListViewWithHeader listView;

        /// <summary>
        /// Set when a load-more starts and cleared only by LoadMoreComplatedCommand, so OnScroll
        /// has at most one load-more outstanding.
        /// </summary>
        bool isLoading = false;
        /// <summary>
        /// Null until the first load completes, and OnScroll does nothing while it is null.
        /// </summary>
        CommunityView.ListAdapter mAdapter;

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // Windows 实现自定义标题设置
            this.RequestWindowFeature(WindowFeatures.CustomTitle);

            this.SetContentView(Resource.Layout.MessagesView);

            // The custom title layout can only be installed after the content view exists. The
            // title views are then looked up through Window, not the content.
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.header);

            listView = FindViewById<MvxListViewWithHeader>(Resource.Id.MessagesListView);

            TextView TitleView = Window.FindViewById<TextView>(Resource.Id.HeaderTitle);
            XTextView LeftView = Window.FindViewById<XTextView>(Resource.Id.HeaderLeft);
            XTextView RightView = Window.FindViewById<XTextView>(Resource.Id.HeaderRight);


            // This image loader becomes the list's scroll listener.
            PasueImageLoader load = new PasueImageLoader(this);
            listView.SetOnScrollListener(load);



            // Run by the view model when the first load finishes. It keeps the current headers and
            // footers and wraps a new CommunityView.ListAdapter. If the list's adapter is not a
            // HeaderMvxAdapter, the list is left with no adapter.
            MessagesVM.LoadComplatedCommand = new MvxCommand(() =>
                                {
                                    mAdapter = new CommunityView.ListAdapter(this.ApplicationContext, this.BindingContext);
                                    HeaderMvxAdapter header = listView.Adapter as HeaderMvxAdapter;
                                    listView.Adapter = header == null ? null : new HeaderMvxAdapter(header.Headers, header.Footers, mAdapter);
                                });
            MessagesVM.LoadMoreComplatedCommand = new MvxCommand(() =>
                                {
                                    isLoading = false;
                                });

            // The "Click" target binds each XTextView's click event to a Header command. No
            // binding takes effect until Apply.
            var set = this.CreateBindingSet<MessagesView, MessagesViewModel>();
            set.Bind(TitleView).For(v => v.Text).To(vm => vm.Header.Title);

            set.Bind(LeftView).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            set.Bind(LeftView).For("Click").To(vm => vm.Header.HeaderLeftCommand);


            set.Bind(RightView).For(v => v.Text).To(vm => vm.Header.HeaderRight);
            set.Bind(RightView).For("Click").To(vm => vm.Header.HeaderRightCommand);

            set.Apply();
        }

        public void OnScroll(Android.Widget.AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {

            if (mAdapter == null || MessagesVM == null)
            {
                return;
            }

            
                // The range is saved before the early returns below, so LoadImage still knows what
                // is on screen after loading has stopped.
                start_index = firstVisibleItem;
                end_index = firstVisibleItem + visibleItemCount;

            // Paging ends once the adapter holds TotalCount rows; for example, 20 rows with a
            // TotalCount of 20 returns here.
            if (mAdapter.Count >= MessagesVM.TotalCount)
            {
                return;
            }

            // Only the last row being visible triggers a load: 15 + 5 = 20 of 20 goes on, while 14
            // + 5 = 19 of 20 returns.
            if (firstVisibleItem + visibleItemCount != totalItemCount)
            {
                return;
            };
            if (MessagesVM.LoadMoreCommand != null)
            {
                if (!MessagesVM.LoadMoreCommand.CanExecute(null))
                {
                    return;
                }
                if (isLoading)
                {
                    return;
                }
                // The flag is set before Execute, so scroll events arriving during the load cannot
                // issue a second request.
                isLoading = true;
                MessagesVM.LoadMoreCommand.Execute(null);

            }
        }

        public void OnScrollStateChanged(Android.Widget.AbsListView view, Android.Widget.ScrollState scrollState)
        {
            switch (scrollState)
            {
                // Thumbnails are filled in only once scrolling stops.
                case Android.Widget.ScrollState.Idle:
                    this.LoadImage();
                    break;
                default:
                    break;
            }
        }

        #region IPausable
        /// <summary>
        /// 
        ///  异步列表滚动改造
        /// </summary>
        int start_index, end_index;

        /// <summary>
        /// Walks the saved range, widened by one row above and capped at the collection size. For
        /// example, start 4, end 10 and 8 items visit rows 3 to 7. A non-empty Cover goes to the
        /// view tagged with that URL. Otherwise up to the first three Images are applied the same
        /// way, so item views must carry their URL as tag. An exception stops the walk and is
        /// discarded.
        /// </summary>
        private void LoadImage()
        {
            try
            {
                ObservableCollection<MessageWrap> lstCommodities = listView.Adapter.ItemsSource as ObservableCollection<MessageWrap>;

                if (start_index > 0)
                {
                    start_index--;

                }
                if (end_index > lstCommodities.Count)
                {
                    end_index = lstCommodities.Count;
                }

                while (start_index < end_index)
                {
                    if (!string.IsNullOrEmpty(lstCommodities[start_index].Item.Cover))
                    {
                        XImageView thumb = (XImageView)listView.FindViewWithTag(lstCommodities[start_index].Item.Cover);

                        if (thumb != null)
                        {
                            thumb.ImageUrl = lstCommodities[start_index].Item.Cover;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < lstCommodities[start_index].Item.Images.Count; i++)
                        {
                            if (i >= 3)
                            {
                                break;
                            }
                            XImageView thumb = (XImageView)listView.FindViewWithTag(lstCommodities[start_index].Item.Images[i]);
                            if (thumb != null)
                            {
                                thumb.ImageUrl = lstCommodities[start_index].Item.Images[i];
                            }
                        }

                    }
                    // start_index is advanced in place and is left equal to end_index after the
                    // loop.
                    start_index++;
                }
            }
            catch (Exception e)
            {

            }
        }
        #endregion
    }
    #endregion
}
