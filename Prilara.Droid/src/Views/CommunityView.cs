/*
 * Shows the community message feed as a fragment: a pull-to-refresh layout around a list whose
 * header holds a picture carousel and a group list. The inflated root view is kept in a field and
 * reused on later OnCreateView calls, where bindings are rebuilt instead of inflating again. The
 * class implements the list scroll listener: OnScroll records the visible range and runs the view
 * model's LoadMoreCommand at the bottom of the list, and OnScrollStateChanged loads images for
 * that range when scrolling stops. The nested ListAdapter picks one of five row layouts by cover
 * and image count, and tags image views with their URLs so LoadImage can find them.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.ObjectModel;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Prilara.Droid.Tools.ImageLoader;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.BindingContext;
using Prilara.Droid.Helper;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Binding.Droid;
using Android.Content;
using Cirrious.MvvmCross.ViewModels;
namespace Prilara.Droid.Views
{
	[Register("prilara.droid.views.CommunityView")]
	public class CommunityView:MvxFragment,AbsListView.IOnScrollListener
	{
		/// <summary>
		/// Inflated once and returned again on every later OnCreateView call.
		/// </summary>
		View rootView;
		public CommunityView ()
		{
		}
		/// <summary>
		/// Null when the DataContext is not a CommunityViewModel, so every use below checks for
		/// null first.
		/// </summary>
		public CommunityViewModel CommunityVM {
			get {
				return this.BindingContext.DataContext as CommunityViewModel;
			}
		}
		MvxListViewWithHeader listView;
		DynamicHeightListView header_listview;
		MvxPtrClassicFrameLayout ptrLayout;
		MvxPictureRolling pictureRolling;
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// base.OnCreateView runs only on the first inflate; on reuse the existing view tree is
			// kept and only the bindings are rebuilt.
			if (rootView == null) {
				base.OnCreateView (inflater, container, savedInstanceState);
				rootView = this.BindingInflate (Resource.Layout.CommunityView, container, false);
				InitView ();
			} else {
				ResetBinding ();
			}
			// A View can have only one parent, and Android throws if a view that still has one is
			// added again, so it is detached from its previous container first.
			var parent = rootView.Parent as ViewGroup;
			if (parent != null) {
				parent.RemoveView (rootView);
			}
			return rootView;
		}
		void InitView ()
		{
			ptrLayout = this.rootView.FindViewById<MvxPtrClassicFrameLayout> (Resource.Id.ptrLayout);
			listView = this.rootView.FindViewById<MvxListViewWithHeader> (Resource.Id.listView);
			// This local shadows the pictureRolling field, which is assigned from the same header
			// later in this method.
			var pictureRolling = listView.GetHeaderView ().FindViewById<MvxPictureRolling> (Resource.Id.pictureRolling);
			//这是为了让轮播也算进顶导航范围内
			this.ptrLayout.addInterceptorView (pictureRolling, MvxPtrClassicFrameLayout.ORIENTATION_ALL);
            
			// The header and footer views of the list's existing HeaderMvxAdapter are moved into a
			// new wrapper around ListAdapter; if the current adapter is not a HeaderMvxAdapter,
			// the list's adapter becomes null.
			var adapter =  listView.Adapter as HeaderMvxAdapter;
			mAdapter = new ListAdapter (this.Activity.ApplicationContext, (IMvxAndroidBindingContext)BindingContext);
			this.listView.Adapter = adapter == null ? null: new HeaderMvxAdapter (adapter.Headers, adapter.Footers, this.mAdapter);
			// The scroll listener set on the list is a PasueImageLoader built around this
			// fragment, not the fragment itself.
			PasueImageLoader imageLoader = new PasueImageLoader (this);	
			this.listView.SetOnScrollListener (imageLoader);
			this.header_listview = listView.GetHeaderView ().FindViewById<DynamicHeightListView> (Resource.Id.header_listview);
			this.pictureRolling = listView.GetHeaderView ().FindViewById<MvxPictureRolling> (Resource.Id.pictureRolling);
			// The view model runs this command to signal that a load-more has finished, which
			// clears isLoading so OnScroll can request the next page.
			if (this.CommunityVM != null) {
				this.CommunityVM.LoadMoreComplatedCommand = new MvxCommand (() => {
					this.isLoading = false;
				});
			}
		}
		void ResetBinding ()
		{
			var txt_title = rootView.FindViewById<TextView> (Resource.Id.txt_title);
			var txt_headerright = rootView.FindViewById<ClickTextView> (Resource.Id.txt_headerright);
			var txt_headleft = rootView.FindViewById<ClickTextView> (Resource.Id.txt_headleft);
			var txt_notify = rootView.FindViewById<MvxCircleLabel> (Resource.Id.txt_notify);
			// Binds the header texts and commands, the two list sources, the refresh state and the
			// carousel; none of them take effect until Apply is called.
			var set = this.CreateBindingSet<CommunityView, CommunityViewModel> ();
			set.Bind (txt_title).For (v => v.Text).To (vm => vm.Header.Title);
			set.Bind (txt_headerright).For (v => v.Text).To (vm => vm.Header.HeaderRight);
			set.Bind (txt_headerright).For (v => v.TVClick).To (vm => vm.Header.HeaderRightCommand);
			set.Bind (txt_headleft).For (v => v.TVClick).To (vm => vm.Header.HeaderLeftCommand);
			// Header.Notify drives both the label text and its visibility, each through a
			// different converter.
			set.Bind (txt_notify).For (v => v.Text).To (vm => vm.Header.Notify).WithConversion ("MaxValueAddPlus");
			set.Bind (txt_notify).For (v => v.Visibility).To (vm => vm.Header.Notify).WithConversion ("Visibility");
			set.Bind (this.listView).For (v => v.ItemsSource).To (vm => vm.Messages);
			set.Bind (header_listview).For (v => v.ItemsSource).To (vm => vm.MessageGroups);
			set.Bind (ptrLayout).For (v => v.RefreshCommand).To (vm => vm.RefreshCommand);
			set.Bind (ptrLayout).For (v => v.IsRefresh).To (vm => vm.IsRefresh);
			set.Bind (pictureRolling).For (v => v.ItemsSource).To (vm => vm.RollingPicUrl);
			set.Bind (pictureRolling).For (v => v.ImageClick).To (vm => vm.PictureRollingCommand);
			//如果默认是关闭的需要在这里设置
			set.Bind (pictureRolling).For (v => v.BindableHeight).To (vm => vm.PictureRollingHeight);
			// The carousel's visibility is derived from its URL list through the ListVisibility
			// converter.
			set.Bind (pictureRolling).For (v => v.Visibility).To (vm => vm.RollingPicUrl).WithConversion ("ListVisibility");
			set.Apply ();
			if (this.CommunityVM != null) {
				this.CommunityVM.LoadMoreComplatedCommand = new MvxCommand (() => {
					this.isLoading = false;
				});
			}
		}
		ListAdapter mAdapter;
		/// <summary>
		/// Prevents a second LoadMoreCommand from starting while one is still running.
		/// </summary>
		bool isLoading;
		/// <summary>
		/// The visible row range last seen by OnScroll; LoadImage reads it and also advances
		/// start_index.
		/// </summary>
		int start_index, end_index;
		public void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			if (this.mAdapter == null||this.CommunityVM==null) {
				return;
			}
			// The range is recorded before the HasMore and loading checks, so LoadImage still gets
			// it when no more pages are left.
			start_index = firstVisibleItem;
			end_index = firstVisibleItem + visibleItemCount;
			if (!this.CommunityVM.HasMore) {
				return;
			}
			if (isLoading) {
				return;
			}
			if (mAdapter.Count >= this.CommunityVM.TotalCount) {
				return;
			}
			// Loads only when the bottom of the list is reached, e.g. first 10 plus 6 visible
			// equals a total of 16.
			if (firstVisibleItem + visibleItemCount != totalItemCount) {
				return;
			}
			if (this.CommunityVM.LoadMoreCommand != null) {				
				if (this.CommunityVM.LoadMoreCommand.CanExecute (null)) {
					// Set before Execute so scroll callbacks that arrive during the load do not
					// start it again.
					isLoading = true;
					this.CommunityVM.LoadMoreCommand.Execute (null);
				}
			}
		}
		public void OnScrollStateChanged (AbsListView view, ScrollState scrollState)
		{
			switch (scrollState) {
			// Images are loaded only once scrolling stops; other scroll states do nothing.
			case ScrollState.Idle:
				LoadImage ();
				break;
			default:
				break;
			}
		}
		void LoadImage ()
		{
			try {
				var messages = listView.Adapter.ItemsSource as ObservableCollection<MessageWrap>;
				// Widens the range by one row backwards, then clamps the end to the collection
				// size; e.g. start 3, end 9 with 7 messages visits indexes 2 to 6.
				if (start_index > 0) {
					start_index--;
				}
				if (end_index > messages.Count) {
					end_index = messages.Count;
				}
				// The loop advances the start_index field itself, so after a run it equals
				// end_index until the next OnScroll sets it again.
				for (; start_index < end_index; start_index++) {
					if (!string.IsNullOrEmpty (messages [start_index].Item.Cover)) {					
						var view = this.listView.FindViewWithTag (messages [start_index].Item.Cover) as XImageView;
						if (view != null) {
							view.ImageUrl = messages [start_index].Item.Cover;
						}					
					} else if (messages [start_index].Item.Images != null) {
						for (int i = 0; i < messages [start_index].Item.Images.Count; i++) {
							// Only the first three images are set, matching the most image views a
							// row layout gets in GetBindableView.
							if (i >= 3) {
								break;
							}
							var view = this.listView.FindViewWithTag (messages [start_index].Item.Images [i]) as XImageView;
							if (view != null) {
								view.ImageUrl = messages [start_index].Item.Images [i];
							}
						}
					}
				}
			} catch (Exception) {
			}
		}
		void ft ()
		{
			this.isLoading = false;
		}
		public class ListAdapter:MvxAdapter
		{
			public ListAdapter (Context context,IMvxAndroidBindingContext bindingContext):base(context,bindingContext)
			{
				// The messages field is filled only when the DataContext is a MessagesViewModel;
				// Count and GetItemViewType read ItemsSource instead.
				var vm= bindingContext.DataContext as MessagesViewModel;
				if (vm != null) {
					this.messages = vm.Messages;
				}
				// These screen sizes replace the 320/640 defaults and are treated as dp, since
				// GetBindableView converts values derived from them with dp2px.
				this.width = Helper.Helper.DisplayWidth (false);
				this.height = Helper.Helper.DisplayHeight (false);
			}
			/// <summary>
			/// Android requires item view types from 0 to ViewTypeCount minus 1, which these five
			/// values fill.
			/// </summary>
			const int COVER = 0;
			const int ONEIMAGE = 1;
			const int TWOIMAGE = 2;
			const int THREEIMAGE = 3;
			const int DEFAUTL = 4;
			ObservableCollection<MessageWrap> messages;
			IWindowManager wm;
			double width = 320;
			double height = 640;
			public override int Count {
				get {
					if (ItemsSource != null) {						
						return (this.ItemsSource as ObservableCollection<MessageWrap>).Count;
					}
					return 0;
				}
			}

			/// <summary>
			/// A cover takes priority over images, then the image count decides; e.g. no cover and
			/// 5 images gives THREEIMAGE. Any exception falls back to COVER.
			/// </summary>
			public override int GetItemViewType (int position)
			{
				var messages = this.ItemsSource as ObservableCollection<MessageWrap>;
				try {
					if (messages == null) {
						return DEFAUTL;
					}	
					if (!string.IsNullOrEmpty (messages [position].Item.Cover))
						return COVER;
					if (messages [position].Item.Images != null && messages [position].Item.Images.Count == 1)
						return ONEIMAGE;
					if (messages [position].Item.Images != null && messages [position].Item.Images.Count == 2) 
						return TWOIMAGE;
					if (messages [position].Item.Images != null && messages [position].Item.Images.Count >=3)
						return THREEIMAGE;
					return DEFAUTL;
				} catch (Exception ex) {
					return COVER;
				}
			}

			public override int ViewTypeCount {
				get {
					return 5;
				}
			}

			/// <summary>
			/// The layout is chosen in the same order as GetItemViewType, replacing the templateId
			/// passed in, so a recycled convertView matches the layout of its view type.
			/// </summary>
			protected override View GetBindableView (View convertView, object dataContext, int templateId)
			{
				var messageWrap = dataContext as MessageWrap;
				bool isMultImage = false;
				bool isCover = false;
				if (!string.IsNullOrEmpty (messageWrap.Item.Cover)) {
					templateId = Resource.Layout.community_item_c;
					isCover = true;
				} else if (messageWrap.Item.Images != null && messageWrap.Item.Images.Count == 1) {
					templateId = Resource.Layout.community_item_oneimage;
					isMultImage = true;
				} else if (messageWrap.Item.Images != null && messageWrap.Item.Images.Count == 2) {
					templateId = Resource.Layout.community_item_twoimage;
					isMultImage = true;
				} else if (messageWrap.Item.Images != null && messageWrap.Item.Images.Count >=3) {
					templateId = Resource.Layout.community_item_triple;
					isMultImage = true;
				
				} else {
					templateId = Resource.Layout.community_item_defalut;
				}
				var view = base.GetBindableView (convertView, dataContext, templateId);			
				if (isMultImage) {
					// Three square images share the row width minus 44 dp; e.g. 360 gives about
					// 105.3 dp per side before the pixel conversion.
					double width = (this.width - 44) / 3;
					int imageWidth = Helper.Helper.dp2px ((float)width);
					XImageView imageOne = view.FindViewById<XImageView> (Resource.Id.image_top);
					var imageTwo = view.FindViewById<XImageView> (Resource.Id.imageTwo);
					var imageThree = view.FindViewById<XImageView> (Resource.Id.imageThree);
					// Each tag indexes Images by position, so this relies on the chosen layout
					// having no more image views than the item has images.
					if (imageOne != null) {
						imageOne.LayoutParameters = new LinearLayout.LayoutParams (imageWidth, imageWidth);
						imageOne.Tag = messageWrap.Item.Images [0];
					}
					if (imageTwo != null) {
						imageTwo.LayoutParameters = new LinearLayout.LayoutParams (imageWidth, imageWidth);
						imageTwo.Tag = messageWrap.Item.Images [1];
					}
					if (imageThree != null) {
						imageThree.LayoutParameters = new LinearLayout.LayoutParams (imageWidth, imageWidth);
						imageThree.Tag = messageWrap.Item.Images [2];
					}
				}
				if (isCover) {
					// The cover fills the width (-1 is MATCH_PARENT) and its height is (width -
					// 24) × 240 / 640 dp; e.g. 360 gives 126 dp.
					double width = (this.width - 24) * 240 / 640;
					int imageWidth = Helper.Helper.dp2px ((float)width);
					XImageView image = view.FindViewById<XImageView> (Resource.Id.image);
					if (image != null) {
						image.LayoutParameters = new LinearLayout.LayoutParams (-1, imageWidth);
						// Tagging with the cover URL is what lets LoadImage find this view with
						// FindViewWithTag.
						image.Tag = messageWrap.Item.Cover;
					}
				}
				return view;
			}
		}
	}
}
