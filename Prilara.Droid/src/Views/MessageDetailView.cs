/*
 * Runs the Android screen for one message's replies, with a custom title bar, a share panel and
 * two action dialogs bound to a MessageDetailViewModel. Once the view model is set, the activity
 * hands the view model commands that open the dialogs and share panel, rebuild the reply adapter
 * when loading completes, and clear the loading flag after a page loads. When its scroll callbacks
 * run, OnScroll records the visible row range and may request the next page. OnScrollStateChanged
 * then loads images for that range once scrolling stops. The nested adapter picks one of four row
 * layouts from whether a reply has child replies and/or images. It also tags each image view with
 * its URL so LoadImage can find it later.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Prilara.Droid.Tools;

namespace Prilara.Droid.Views
{
	/// <summary>
	/// Because the activity handles ScreenSize and Orientation changes itself, Android does not
	/// recreate it for them, and the screen stays in portrait.
	/// </summary>
	[Activity(Label = "",ConfigurationChanges=ConfigChanges.ScreenSize | ConfigChanges.Orientation,ScreenOrientation=ScreenOrientation.Portrait)]
    public class MessageDetailView : BaseActivity, AbsListView.IOnScrollListener
    {

        public MessageDetailViewModel MessageDetailVM
        {
        // Returns null when DataContext is not a MessageDetailViewModel; OnViewModelSet uses the
        // result without checking for that.
        get {return this.DataContext as MessageDetailViewModel;}
        }

       
        /// <summary>
        /// Stays null until LoadComplatedCommand runs, and OnScroll returns early while it is null.
        /// </summary>
        MyAdapter mAdapter = null;
        dialog mydialog;
        MvxListViewWithHeader _mvxListViewWithHeader;
         /// <summary>
         /// Set true just before LoadMoreCommand runs and cleared only by LoadMoreComplatedCommand,
         /// so a page is not requested again while one is still loading.
         /// </summary>
         bool isLoading = false;
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            // Android requires window features to be requested before SetContentView; the custom
            // title layout can only be applied after the content is set.
            this.RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView(Resource.Layout.page_messagedetail);
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.messagedetail_header);

            var sharePanel = new PrilaraSharePanel(this);
            sharePanel.HideLastTab();


            _mvxListViewWithHeader = FindViewById<MvxListViewWithHeader>(Resource.Id.replies);
            // The image loader object, not this activity, is the listener passed to the list view.
            var asv = new Tools.ImageLoader.PasueImageLoader(this);
            _mvxListViewWithHeader.SetOnScrollListener(asv);

            var title = this.Window.FindViewById<TextView>(Resource.Id.text_title);
            var reback = this.Window.FindViewById<XTextView>(Resource.Id.backbtn);
            var reflesh = this.Window.FindViewById<XTextView>(Resource.Id.refresh);


            // None of these bindings take effect until Apply is called.
            var set = this.CreateBindingSet<MessageDetailView, MessageDetailViewModel>();
            set.Bind(title).For(v => v.Text).To(vm => vm.Header.Title);
            set.Bind(reback).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            set.Bind(reback).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            set.Bind(reflesh).For(v => v.Text).To(vm => vm.Header.HeaderRight);
            set.Bind(reflesh).For("Click").To(vm => vm.Header.HeaderRightCommand);

            set.Bind(sharePanel).For(v => v.WeixinCommand).To(vm => vm.ShareSociety.WeixinCommand);
            set.Bind(sharePanel).For(v => v.WeixinZoneCommand).To(vm => vm.ShareSociety.WeixinZoneCommand);
            set.Bind(sharePanel).For(v => v.QQCommand).To(vm => vm.ShareSociety.QQCommand);
            set.Bind(sharePanel).For(v => v.QQZoneCommand).To(vm => vm.ShareSociety.QQZoneCommand);
            set.Bind(sharePanel).For(v => v.CopyLinkCommand).To(vm => vm.ShareSociety.CopyLinkCommand);
            set.Bind(sharePanel).For(v => v.ClosePopupCommand).To(vm => vm.ShareSociety.ClosePopupCommand);
            set.Apply();

           // The comma-separated labels go to the dialog together with the view model's commands;
           // this dialog lists four labels and the other lists three.
           var _dialog = new dialog(
                this,
                MessageDetailVM.HasDeleteButtonDialog.Commands,
                "取消,举报,删除,回复"
                );
            // The view model's ShowPopupCommand is replaced so the view model can open this
            // dialog; the lambda captures the local dialog instance.
            MessageDetailVM.HasDeleteButtonDialog.ShowPopupCommand = new MvxCommand(() =>
            {
                _dialog.Show();
            });

           var _dialog2 = new dialog(
                this,
              MessageDetailVM.NoDeleteButtonDialog.Commands,
                "取消,举报,回复"
                );
            MessageDetailVM.NoDeleteButtonDialog.ShowPopupCommand = new MvxCommand(() =>
            {
                _dialog2.Show();
            });

            // Builds a fresh MyAdapter and wraps it in a HeaderMvxAdapter that keeps the current
            // headers and footers. If the current adapter is not a HeaderMvxAdapter, the list gets
            // a null adapter, but mAdapter is still assigned.
            MessageDetailVM.LoadComplatedCommand = new MvxCommand(() =>
                {
                var _adapter = _mvxListViewWithHeader.Adapter as HeaderMvxAdapter;
                    mAdapter = new MyAdapter(this.ApplicationContext, this.BindingContext);
                    _mvxListViewWithHeader.Adapter = _adapter == null ? null : new HeaderMvxAdapter(_adapter.Headers, _adapter.Footers, mAdapter);
            });
            MessageDetailVM.ShareSociety.ShowPopupCommand = new MvxCommand(() =>
            {
                sharePanel.Show();
            });
            MessageDetailVM.ShareSociety.ClosePopupCommand = new MvxCommand(() =>
            {
                sharePanel.Close();
            });

            // This is the only place isLoading is cleared.
            MessageDetailVM.LoadMoreComplatedCommand = new MvxCommand(() =>
            {
                this.isLoading = false;
            });
        }

        /// <summary>
        /// OnScroll writes this visible range and LoadImage reads and advances it.
        /// </summary>
        int start_index;
        int end_index;
        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            if (mAdapter == null)
                return;
            if (MessageDetailVM == null)
                return;

            // The range is recorded before the early returns below, so LoadImage gets the latest
            // rows even when no further page will be loaded.
            start_index = firstVisibleItem;
            end_index = firstVisibleItem + visibleItemCount;
            if (MessageDetailVM.HasMore == false)
            {
                return;
            }
            if (isLoading == true)
            {
                return;
            }
            // No request is made once the adapter already holds TotalCount replies or more.
            if (mAdapter.Count >= MessageDetailVM.TotalCount)
            {
                return;
            }
            // A page is requested only when the last visible row is the last item. For example,
            // firstVisibleItem 10, visibleItemCount 5 and totalItemCount 15 passes this check,
            // while a total of 16 returns.
            if (firstVisibleItem + visibleItemCount != totalItemCount)
            {
                return;
            }
            if (MessageDetailVM.LoadMoreCommand != null)
            {
                if (MessageDetailVM.LoadMoreCommand.CanExecute(null) == false)
                    return;

                // The flag is set before Execute, so a scroll callback raised during execution
                // sees a load in progress.
                isLoading = true;
                MessageDetailVM.LoadMoreCommand.Execute(null);
            }
        }

        public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)   
        { 
            // Images load only when scrolling reaches Idle; flinging and touch scrolling load
            // nothing.
            switch (scrollState)
            {
                case ScrollState.Idle:
                    LoadImage();
                    break;
                default:
                    return;
            }


        }


        void LoadImage()
        {
            try
            {
                // Any exception in this method, including a failed cast that leaves listItems
                // null, is swallowed by the empty catch.
                var listItems = _mvxListViewWithHeader.Adapter.ItemsSource as ObservableCollection<MessageReplyWrap>;
                // Widens the range back by one row. For example, start 4 and end 9 scans rows 3
                // through 8.
                if (start_index > 0)
                {
                    start_index--;
                }
                // Caps the end at the item count so indexing stays in range.
                if (end_index > listItems.Count)
                {
                    end_index = listItems.Count;
                }
                // The loop moves start_index itself and leaves it equal to end_index, so a second
                // call with no new OnScroll scans only the one row re-added by the step back
                // above.
                while (start_index < end_index)
                {

                    if (listItems[start_index].Item.Images != null && listItems[start_index].Item.Images.Count > 0)
                    {
                        for (int i = 0; i < listItems[start_index].Item.Images.Count; i++)
                        {
                            // Only the first three images are handled, matching the three image
                            // slots tagged in GetBindableView.
                            if (i >=3)
                            {
                                break;
                            }
                            // The image view is found by its tag, which GetBindableView set to
                            // this same URL string; rows that are not currently laid out return
                            // null and are skipped.
                            var v = (XImageView)_mvxListViewWithHeader.FindViewWithTag(listItems[start_index].Item.Images[i]);
                            if (v != null)
                            {
                                v.ImageUrl = listItems[start_index].Item.Images[i];
                            }
                        }
                    }

                    start_index++;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Overrides view type selection and layout choice so rows with different content use
        /// different cell layouts and are recycled only into matching ones.
        /// </summary>
        class MyAdapter : Cirrious.MvvmCross.Binding.Droid.Views.MvxAdapter
        {
            public MyAdapter(Android.Content.Context context, Cirrious.MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext bindingContext)
                : base(context, bindingContext)
            {
                width = Helper.Helper.DisplayWidth(false);
                height = Helper.Helper.DisplayHeight(false);
            }

            const int TYPE_1 = 0;
            const int TYPE_2 = 1;
            const int TYPE_3 = 2;
            const int TYPE_4 = 3;
            private ObservableCollection<MessageReplyWrap> replys;
            /// <summary>
            /// The getter re-reads ItemsSource and caches it in replys each time; it returns 0 when
            /// the source is not an ObservableCollection of MessageReplyWrap.
            /// </summary>
            public override int Count
            {
                get
                {
                    replys = this.ItemsSource as ObservableCollection<MessageReplyWrap>;
                    if (replys != null)
                    {
                        return replys.Count;
                    }
                    return 0;
                }
            }
            /// <summary>
            /// The checks run in order of priority: child replies and images give TYPE_4, child
            /// replies only give TYPE_2, images only give TYPE_3, and anything else gives TYPE_1.
            /// Any exception, such as a position out of range, also gives TYPE_1.
            /// </summary>
            public override int GetItemViewType(int position)
            {
                replys = this.ItemsSource as ObservableCollection<MessageReplyWrap>;
                try
                {

                    if (replys == null)
                        return TYPE_1;

                    if (replys[position].Item.ChildReply != null
                        && replys[position].Item.ChildReply.Count > 0
                        && replys[position].Item.Images != null
                        && replys[position].Item.Images.Count > 0)
                        return TYPE_4;

                    if (replys[position].Item.ChildReply != null
                        && replys[position].Item.ChildReply.Count > 0)
                        return TYPE_2;

                    if (replys[position].Item.Images != null
                        && replys[position].Item.Images.Count > 0)
                        return TYPE_3;


                    return TYPE_1;
                }
                catch (Exception)
                {

                    return TYPE_1;
                }
            }
            /// <summary>
            /// Must cover every value GetItemViewType can return, which is 0 through 3.
            /// </summary>
            public override int ViewTypeCount
            {
                get { return 4; }
            }

            private IWindowManager wm;
            double width = 320;
            double height = 640;

            /// <summary>
            /// The templateId passed in is ignored; the layout is chosen with the same tests as
            /// GetItemViewType: TYPE_4 uses cell_replyitem4, TYPE_2 uses cell_replyitem3, TYPE_3
            /// uses cell_replyitem1, and TYPE_1 uses cell_replyitem.
            /// </summary>
            protected override View GetBindableView(View convertView, object dataContext, int templateId)
            {
                var itemObj = dataContext as MessageReplyWrap;

                if (itemObj.Item.ChildReply != null
    && itemObj.Item.ChildReply.Count > 0
    && itemObj.Item.Images != null
    && itemObj.Item.Images.Count > 0)
                    templateId = Resource.Layout.cell_replyitem4;
                else if (itemObj.Item.ChildReply != null
                    && itemObj.Item.ChildReply.Count > 0)
                    templateId = Resource.Layout.cell_replyitem3;
                else if (itemObj.Item.Images != null
                    && itemObj.Item.Images.Count > 0)
                {
                    templateId = Resource.Layout.cell_replyitem1;
                }
                else
                {
                    templateId = Resource.Layout.cell_replyitem;
                }
                    var view= base.GetBindableView(convertView, dataContext, templateId);


                // Tags each image slot with its URL so LoadImage can find it with FindViewWithTag.
                // With more than three images, only the first three are tagged.
                if (itemObj.Item.Images != null && itemObj.Item.Images.Count > 0)
                {
                    var imageContainer = view.FindViewById<ReplyItem_ImageModule>(Resource.Id.attachment_container);
                    if (itemObj.Item.Images.Count >= 3)
                    {
                        imageContainer.image1.Tag = itemObj.Item.Images[0];
                        imageContainer.image2.Tag = itemObj.Item.Images[1];
                        imageContainer.image3.Tag = itemObj.Item.Images[2];
                    }
                    else if (itemObj.Item.Images.Count == 2)
                    {
                        imageContainer.image1.Tag = itemObj.Item.Images[0];
                        imageContainer.image2.Tag = itemObj.Item.Images[1];
                    }
                    else if (itemObj.Item.Images.Count == 1)
                    {
                        imageContainer.image1.Tag = itemObj.Item.Images[0];
                    }
                }
                return view;
            }
        }
    }
}
