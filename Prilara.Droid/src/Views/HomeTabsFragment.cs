/*
 * Shows a bound product list with three drop-down lists, a footer load state and a scroll-to-top
 * button. The root view is inflated once and then reused, so later OnCreateView calls rebind it
 * and detach it from its old parent. OnScroll records the visible range and, at the bottom of the
 * list, runs the view model's load-more command; isLoading blocks further loads until the view
 * model's completion command clears it. When scrolling stops, LoadImage gives each visible row its
 * image URLs by finding image views tagged with those URLs, and MyAdapter sets those tags.
 */
using Android.Support.V4.App;
using Android.OS;
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using System;
using Prilara.Droid.Controls;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Prilara.Droid.Tools.ImageLoader;
using Android.Widget;
using System.Collections.ObjectModel;
using Cynovio.Temai.AppModel;
using Prilara.Droid.Helper;
using Prilara.Droid.Tools;
using Android.Content;
using Android.Graphics;
using Cirrious.MvvmCross.Binding.Droid.Views;
namespace Prilara.Droid.Views
{
	[Android.Runtime.Register("prilara.droid.views.HomeTabsFragment")]
	public class HomeTabsFragment : BaseFragment, Android.Widget.AbsListView.IOnScrollListener
	{
		/// <summary>
		/// Cached root view; null means the view has not been built yet.
		/// </summary>
		View rootView=null;
		/// <summary>
		/// Visible row range set by OnScroll; LoadImage reads it and moves start_index up to
		/// end_index.
		/// </summary>
		int start_index, end_index;
		MvxListViewWithHeader listView = null;
		/// <summary>
		/// Set just before load-more runs and cleared only by LoadMoreComplatedCommand; while it is
		/// true OnScroll starts no further loads.
		/// </summary>
		bool isLoading=false;
		DropDownList dropdwonlist_rank = null;
		DropDownList dropdwonlist_lirun = null;
		DropDownList dropdwonlist_filtrate = null;
		TextView mHasMoreTextView=null;
		CircleButton scroll2Top=null;
		LinearLayout IsloadingLayout=null;
		MyAdapter mAdapter = null;
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}
		public HomeTabsViewModel HomeTabsVM
		{
			get { return DataContext as HomeTabsViewModel; }
		}
		public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			if (rootView == null)
			{
				base.OnCreateView(inflater, container, savedInstanceState);
				this.rootView = this.BindingInflate(Resource.Layout.HomeTabsFragmentView, container, false);
				listView = rootView.FindViewById<MvxListViewWithHeader>(Resource.Id.allbuydoubles);
				mHasMoreTextView = listView.GetFooterView().FindViewById<TextView>(Resource.Id.LoadState);
				IsloadingLayout = listView.GetFooterView().FindViewById<LinearLayout>(Resource.Id.Isloading);
				dropdwonlist_rank = rootView.FindViewById<DropDownList>(Resource.Id.single_tag_filter);
				dropdwonlist_lirun = rootView.FindViewById<DropDownList>(Resource.Id.single_tag_lirun);
				dropdwonlist_filtrate = rootView.FindViewById<DropDownList>(Resource.Id.single_filtrate);
				scroll2Top = rootView.FindViewById<CircleButton>(Resource.Id.scroll2Top);
				scroll2Top.Click += imagebtn_Click;
				// If the layout's adapter is a HeaderMvxAdapter, its headers and footers are kept
				// around the new MyAdapter; otherwise the list gets no adapter and OnScroll
				// returns at once.
				var allbuydoubles = listView.Adapter as HeaderMvxAdapter;
				//产生数据适配器
				mAdapter = new MyAdapter(this.Context, this.BindingContext as IMvxAndroidBindingContext);
				listView.Adapter = allbuydoubles != null ? new HeaderMvxAdapter(allbuydoubles.Headers, allbuydoubles.Footers, mAdapter) : null;
				//监听 ListView 的滚动状态
				var imageLoader = new PasueImageLoader(this);
				listView.SetOnScrollListener(imageLoader);
				if (HomeTabsVM != null)
				{
					// The view model runs this command when a load-more finishes, which lets
					// paging resume.
					HomeTabsVM.LoadMoreComplatedCommand = new MvxCommand(() =>
					{
						isLoading = false;
					});
					
				}
			}
			else
			{
				// A reused view is bound again to the current view model rather than inflated a
				// second time.
				ReSetBinding();
			}
			// A reused root can still be attached to the container from an earlier call, and
			// Android will not add a view that already has a parent.
			ViewGroup parent = rootView.Parent as ViewGroup;
			if (parent != null)
			{
				parent.RemoveView(rootView);
			}
			return rootView;
		}
		void imagebtn_Click(object sender, EventArgs e)
		{
			listView.SetSelection(0);
		}
		void ReSetBinding()
		{
			var set = this.CreateBindingSet<HomeTabsFragment, HomeTabsViewModel>();
			set.Bind(listView).For(v => v.ItemsSource).To(vm => vm.AllDoubleProduct);
			set.Bind(dropdwonlist_rank).For(v => v.ItemsSource).To(vm => vm.Rank);
			set.Bind(dropdwonlist_rank).For(v => v.SelectedItem).To(vm => vm.RankSelectItem);
			set.Bind(dropdwonlist_rank).For(v => v.TextColor).To(vm => vm.RankTextColor);
			set.Bind(dropdwonlist_filtrate).For(v => v.ItemsSource).To(vm => vm.Filtrate);
			set.Bind(dropdwonlist_filtrate).For(v => v.SelectedItem).To(vm => vm.FiltrateItem);
			set.Bind(dropdwonlist_filtrate).For(v => v.TextColor).To(vm => vm.FiltrateTextColor);
			set.Bind(dropdwonlist_lirun).For(v => v.ItemsSource).To(vm => vm.LiRun);
			set.Bind(dropdwonlist_lirun).For(v => v.SelectedItem).To(vm => vm.LiRunSelectItem);
			set.Bind(dropdwonlist_lirun).For(v => v.TextColor).To(vm => vm.LiRunTextColor);
			set.Bind(dropdwonlist_lirun).For(v => v.DropDownListClick).To(vm => vm.LiRunCommand);
			set.Bind(dropdwonlist_lirun).For(v => v.IconState).To(vm => vm.LiRunOrderBy);
			set.Bind(mHasMoreTextView).For(v => v.Text).To(vm => vm.HasMoreText);
			// Both the text and the loading layout follow HasMore, the text with the inverted
			// conversion and the layout with the plain one.
			set.Bind(mHasMoreTextView).For(v => v.Visibility).To(vm => vm.HasMore).WithConversion("InvertedVisibility");
			set.Bind(IsloadingLayout).For(v => v.Visibility).To(vm => vm.HasMore).WithConversion("Visibility");
			set.Apply();

		}
		/// <summary>
		/// 判断能否刷新
		/// </summary>
		/// <returns></returns>
		public override bool CheckCanDoRefresh()
		{
			// A refresh is allowed only while the root view's top edge sits at 0.
			return this.rootView.Top == 0;
		}
		#region IOnScrollListener implementation
		public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			if (listView.Adapter == null||HomeTabsVM == null) return;
			// The range is stored before the HasMore check, so LoadImage still has a range once
			// all data is loaded.
			start_index = firstVisibleItem;
			end_index = firstVisibleItem + visibleItemCount;
			if (!HomeTabsVM.HasMore) return;
			//执行加载数据操作
			if (isLoading)    //避免下拉刷新的浮动下圈到加载数据的数据层  
				return;
			else if (mAdapter.Count >= HomeTabsVM.TotalCount)
				return;
			else if (firstVisibleItem + visibleItemCount != totalItemCount)
				return;
			// Reached only at the bottom of the list, when not already loading and with fewer rows
			// than TotalCount; for example, first visible 6 plus 5 visible equals 11 total rows.
			if (HomeTabsVM.LoadMoreCommand != null)
			{
				if(!HomeTabsVM.LoadMoreCommand.CanExecute(null))
					return;
				// Set before Execute so that scroll events fired during the load do not start a
				// second one.
				isLoading = true;
				HomeTabsVM.LoadMoreCommand.Execute(null);
			} 
		}
		public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
		{
			int y = getScrollY();
			switch (scrollState)
			{
				case ScrollState.TouchScroll:
					scroll2Top.Visibility = ViewStates.Gone;
					break;
				case ScrollState.Fling:
					scroll2Top.Visibility = ViewStates.Gone;
					break;
				case ScrollState.Idle:
					// The button appears only when the estimated offset from getScrollY is larger
					// than this converted display height.
					if (y > Helper.Helper.dp2px(Helper.Helper.DisplayHeight(false)))
					{
						scroll2Top.Visibility = ViewStates.Visible;
					}
					LoadImage();
					break;
			}
		}
		//载入RecommendImg
		void LoadImage()
		{
			// Any exception, such as ItemsSource not being the expected collection, is caught and
			// ignored, so the scroll handler keeps working.
			try
			{
				//第一次进入，真正显示的Item的下标是从1开始，获取到的参数view中才产生有Item
				//加载其中的所有图片
				ObservableCollection<TabsDoubleProduct> items = listView.Adapter.ItemsSource as ObservableCollection<TabsDoubleProduct>;
				//由于添加了头部视图，所以要将相应的下标减一 
				if (start_index > 0)
					start_index = start_index - 1;
				// The range counts header and footer rows, so it is clamped; with start 3 and end
				// 8 over 6 items, rows 2 to 5 get their images.
				if (end_index > items.Count)
					end_index = items.Count;
				//然后循环加载图片
				for (; start_index < end_index; )
				{
					// Tags are image URLs set in GetBindableView; rows not on screen have no
					// tagged view and are skipped.
					XImageView tagView = (XImageView)listView.FindViewWithTag(items[start_index].RecommendImg);
					XImageView tagView1 = (XImageView)listView.FindViewWithTag(items[start_index].RecommendImg2);
					if (tagView != null)
					{
						tagView.ImageUrl = items[start_index].RecommendImg;
					}
					if (tagView1 != null)
					{
						tagView1.ImageUrl = items[start_index].RecommendImg2;
					}
					start_index++;
				}
			}
			catch (Exception) {
			}			
		}
		#endregion

		public int getScrollY()
		{
			View c = listView.GetChildAt(0);
			if (c == null)
			{
				return 0;
			}
			int firstVisiblePosition = listView.FirstVisiblePosition;
			int top = c.Top;
			// Assumes every row is as tall as the first visible child; for position 4, height 200
			// and top -50 this gives 850.
			return -top + firstVisiblePosition * c.Height;
		}
		public class MyAdapter : MvxAdapter
		{
			public MyAdapter(Context context, IMvxAndroidBindingContext bindingContext)
				: base(context, bindingContext)
			{

			}
			public override int Count
			{
				get
				{
					if (ItemsSource != null)
					{
						return (ItemsSource as ObservableCollection<TabsDoubleProduct>).Count;
					}
					else
					{
						return 0;
					}
				}
			}
			/// <summary>
			/// A single view type lets any recycled row view be reused for any item.
			/// </summary>
			public override int ViewTypeCount
			{
				get
				{
					return 1;
				}
			}
			public override int GetItemViewType(int position)
			{
				return 0;
			}
			/// <summary>
			/// Tags the row's two image views with their URLs so that LoadImage can find them with
			/// FindViewWithTag.
			/// </summary>
			protected override View GetBindableView(View convertView, object dataContext, int templateId)
			{
				TabsDoubleProduct tdp = dataContext as TabsDoubleProduct;
				View view = base.GetBindableView(convertView, dataContext, templateId);
				if (tdp != null)
				{
					XImageView arrowLeft = view.FindViewById<XImageView>(Resource.Id.leftItem);
					XImageView arrowRight = view.FindViewById<XImageView>(Resource.Id.rightItem);
					arrowLeft.Tag = tdp.RecommendImg;
					arrowRight.Tag = tdp.RecommendImg2;
				}
				return view;
			}
		}
	}
}
