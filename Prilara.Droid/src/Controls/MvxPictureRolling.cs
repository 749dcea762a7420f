/*
 * Shows an auto-advancing, wrap-around image carousel with a row of dot indicators, fed by a
 * bindable sequence of image URL strings. Setting ItemsSource rebuilds one MvxImageView and one
 * dot per item, hands the views to ImageAdapter, jumps the ViewPager to page 9999 and starts
 * ImageHandler's delayed update loop. ImageHandler moves the pager one page forward every
 * Msg_dalay milliseconds. PageChangeListener pauses that loop while the user drags, restarts it
 * when scrolling goes idle, reports each selected page back to the handler and repaints the dots.
 * Tapping an image runs ImageClick with that item's zero-based index.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.View;
using Android.Util;
using Android.Widget;
using Cirrious.CrossCore.Exceptions;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.Droid.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;
using Android.Views;
using Prilara.Droid.Helper;

namespace Prilara.Droid.Controls
{
	public class MvxPictureRolling : FrameLayout
	{
		ViewPager viewPager;
		private ImageHandler handler;
		/// <summary>
		/// Pages handed to ImageAdapter; when there are two items it holds four views (see
		/// OnItemsSourceChanged).
		/// </summary>
		List<ImageView> viewlist;
		/// <summary>
		/// One RoundCircle per item, shared by reference with PageChangeListener, which recolours
		/// them.
		/// </summary>
		private List<View> dotListView;
		/// <summary>
		/// The delay actually used is ImageHandler.Msg_dalay, which is copied from this value only
		/// when the handler is first created.
		/// </summary>
		private long _dalay = 3000;//图片滚动间隔
		private LinearLayout _linearLayout;
		PageChangeListener pcl;
		private IEnumerable _itemsource;
		private ICommand _imageClick;
		private int _bindableHeight;
		private int _bindableWidth;

		public MvxPictureRolling(Context context)
			   : base(context)
		{
			initView();
		}

		public MvxPictureRolling(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			initView();
		}

		public MvxPictureRolling(Context context, IAttributeSet attrs, int defStyleAttr)
				: base(context, attrs, defStyleAttr)
		{
			initView();
		}

		/// <summary>
		/// A positive BindableHeight or BindableWidth is passed through Helper.dp2px and replaces
		/// the parent's spec with an exact size; zero or negative keeps the parent's constraint.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			if (BindableHeight > 0)
			{
				int height = Helper.Helper.dp2px(BindableHeight);
				heightMeasureSpec = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);
			}
			if (BindableWidth > 0)
			{
				int width = Helper.Helper.dp2px(BindableWidth);
				widthMeasureSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
			}
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}

		/// <summary>
		/// Inflates layout_rotationlayout into this frame and caches its pager and dot row; every
		/// constructor calls it, so the lists and views exist before ItemsSource can be set.
		/// </summary>
		private void initView()
		{
			viewlist = new List<ImageView>();
			dotListView = new List<View>();
			LayoutInflater inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
			inflater.Inflate(Resource.Layout.layout_rotationlayout, this);
			_linearLayout = (LinearLayout)FindViewById(Resource.Id.dotLinearLayout);
			viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);

		}

		/// <summary>
		/// A non-null sequence rebuilds all pages and dots at once; null returns early and leaves
		/// the current pages in place.
		/// </summary>
		[MvxSetToNullAfterBinding]
		public IEnumerable ItemsSource
		{
			get
			{
				return _itemsource;
			}
			set
			{
				_itemsource = value;
				OnItemsSourceChanged();
			}
		}

		public long Dalay
		{
			get { return _dalay; }
			set { _dalay = value; }
		}

		public ICommand ImageClick
		{
			get { return _imageClick; }
			set { _imageClick = value; }
		}

		/// <summary>
		/// Runs ImageClick with the item index, and silently does nothing when no command is bound
		/// or CanExecute refuses.
		/// </summary>
		protected virtual void ExecuteImageClick(int index)
		{
			ICommand command = _imageClick;
			if (command == null)
				return;
			if (!command.CanExecute(index))
				return;
			command.Execute(index);
		}

		public int BindableHeight
		{
			get { return _bindableHeight; }
			set { _bindableHeight = value; }
		}
		public int BindableWidth
		{
			get { return _bindableWidth; }
			set { _bindableWidth = value; }
		}

		/// <summary>
		/// The sequence is enumerated two or three times (counting, building, and again for two
		/// items), so it must yield the same items on each pass; items that are not strings give a
		/// null ImageUrl.
		/// </summary>
		private void OnItemsSourceChanged()
		{
			if (_itemsource == null)
				return;

			viewlist.Clear();
			dotListView.Clear();
			_linearLayout.RemoveAllViews();

			var size = ImageCount();
			var count = 0;

			foreach (var item in _itemsource)
			{
				var path = item as string;

				var imageView = new MvxImageView(Context);
				// Copy the counter so each click closure keeps its own index instead of the final
				// count.
				var index = count;
				imageView.Click += (s, args) => ExecuteImageClick(index);
				imageView.ImageUrl = path;
				viewlist.Add(imageView);

				var roundpoint = GetRoundPoint();
				// Page 9999 shows item 9999 % size, so that item's dot starts red; e.g. size 3
				// gives dot 0, size 4 gives dot 3.
				if (count == (9999 % size))
				{
					roundpoint.ChangeColor(Color.Red);
				}

				dotListView.Add(roundpoint);
				_linearLayout.AddView(roundpoint);
				count++;
			}
			// A single image gets no dots, and ImageAdapter reports a Count of 1, so the pager
			// does not scroll.
			if (size == 1)
			{
				_linearLayout.RemoveAllViews();
			}
			// With two items a second set of views is added, giving four distinct pages so the
			// pages on either side of the current one map to different views; the dots stay at two
			// and the copies report indices 0 and 1.
			if (size == 2)
			{
				count = 0;
				foreach (var item in _itemsource)
				{

					var path = item as string;

					var imageView = new MvxImageView(Context);
					var index = count;
					imageView.Click += (s, args) => ExecuteImageClick(index);
					imageView.ImageUrl = path;
					viewlist.Add(imageView);
					count++;
				}
			}
			if (viewlist.Count <= 0)
			{
				return;
			}

			viewPager.Adapter = new ImageAdapter(viewlist);
			// Starting deep inside the adapter's int.MaxValue range lets the user swipe backwards
			// without reaching page 0.
			viewPager.CurrentItem = 9999;

			// Handler and listener are created once and reused on later rebuilds; the listener
			// keeps the same dotListView instance, which is cleared and refilled rather than
			// replaced.
			if (handler == null)
			{
				handler = new ImageHandler(new WeakReference<MvxPictureRolling>(this), _dalay);
			}

			if (pcl == null)
			{
				pcl = new PageChangeListener(handler, dotListView);
				viewPager.SetOnPageChangeListener(pcl);
			}

			// If an update is already queued, HandleMessage drops the extra one when the first is
			// handled.
			handler.SendEmptyMessageDelayed(ImageHandler.Msg_Update_Image, ImageHandler.Msg_dalay);
		}

		private RoundCircle GetRoundPoint()
		{
			RoundCircle roundpoint = new RoundCircle(Context, Color.White);

			return roundpoint;

		}

		private int ImageCount()
		{
			if (_itemsource == null)
				return 0;
			var count = 0;
			foreach (var item in _itemsource)
			{
				count++;
			}
			return count;
		}

		class PageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
		{
			Handler handler;
			List<View> dotListView;

			public PageChangeListener(Handler h, List<View> listview)
			{
				handler = h;
				dotListView = listview;
			}

			/// <summary>
			/// Dragging sends Msg_Keep_Silent, and handling it clears the queued update, which
			/// pauses auto-scroll; going idle queues a fresh update after Msg_dalay.
			/// </summary>
			public void OnPageScrollStateChanged(int state)
			{
				switch (state)
				{
					case ViewPager.ScrollStateDragging:
						handler.SendEmptyMessage(ImageHandler.Msg_Keep_Silent);
						break;
					case ViewPager.ScrollStateIdle:
						handler.SendEmptyMessageDelayed(ImageHandler.Msg_Update_Image, ImageHandler.Msg_dalay);
						break;
				}
			}

			public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
			{
			}

			/// <summary>
			/// Gives the handler the new position so auto-advance continues from where the user
			/// stopped. Then dot position % dot count turns red and all others white; e.g. position
			/// 10000 with 3 dots lights dot 1.
			/// </summary>
			public void OnPageSelected(int position)
			{
				Message msg = Message.Obtain();
				msg.What = ImageHandler.Msg_Page_Changed;
				msg.Arg1 = position;
				handler.SendMessage(msg);

				int area = (position % dotListView.Count);

				if (position < 0)
					area = dotListView.Count + area;

				for (var i = 0; i < dotListView.Count; i++)
				{
					var roundpoint = dotListView[i] as RoundCircle;
					if (i == area)
					{
						roundpoint.ChangeColor(Color.Red);
					}
					else
					{
						roundpoint.ChangeColor(Color.White);
					}
				}
			}
		}

		class ImageAdapter : PagerAdapter
		{
			List<ImageView> viewlist;

			public ImageAdapter(List<ImageView> imagelist)
			{
				viewlist = imagelist;
			}

			/// <summary>
			/// Maps the virtual position onto the view list (e.g. 10001 with 4 views gives view 1),
			/// detaches that view from any previous parent and adds it to the container; views are
			/// reused, never recreated.
			/// </summary>
			public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
			{
				position = position % viewlist.Count;

				if (position < 0)
					position = viewlist.Count + position;

				ImageView view = viewlist[position];

				var parent = view.Parent;
				if (parent != null)
				{
					var vp = (ViewGroup)parent;
					vp.RemoveView(view);
				}

				container.AddView(view);

				return view;
			}

			public override bool IsViewFromObject(View view, Java.Lang.Object @object)
			{
				return view == @object;
			}


			/// <summary>
			/// More than one view gives int.MaxValue pages so the carousel appears endless; one
			/// view gives a single fixed page.
			/// </summary>
			public override int Count
			{
				get
				{
					var size = viewlist.Count;
					if (size == 1) return 1;
					return int.MaxValue;
				}
			}

			/// <summary>
			/// Nothing is removed here; a reused view is detached in InstantiateItem when it is
			/// needed again.
			/// </summary>
			public override void DestroyItem(View container, int position, Java.Lang.Object @object)
			{
			}

			public override void SetPrimaryItem(View container, int position, Java.Lang.Object @object)
			{
				base.SetPrimaryItem(container, position, @object);
			}
		}

		class ImageHandler : Handler
		{
			WeakReference<MvxPictureRolling> weakReference;

			//更新图片
			public const int Msg_Update_Image = 1;
			//保持Handler的活跃状态
			public const int Msg_Keep_Silent = 2;
			//片刻才轮播
			public const int Msg_Break_Silent = 3;
			//一旦变动页面状态
			public const int Msg_Page_Changed = 4;

			//可设置间隔时间，轮播图片时间  
			public static long Msg_dalay = 3000;

			/// <summary>
			/// Page to move to next; starts at 9999 to match the pager's initial page.
			/// </summary>
			int currentItem = 9999;

			/// <summary>
			/// Overwrites the static Msg_dalay, which the listener and every instance read.
			/// </summary>
			public ImageHandler(WeakReference<MvxPictureRolling> wk, long dalay)
			{
				weakReference = wk;
				Msg_dalay = dalay;
			}

			/// <summary>
			/// Resolves the control through the weak reference and does nothing once it has been
			/// collected. Every incoming message first clears queued Msg_Update_Image messages, so
			/// only the one re-queued below stays pending.
			/// </summary>
			public override void HandleMessage(Message msg)
			{
				base.HandleMessage(msg);
				MvxPictureRolling vParent;
				weakReference.TryGetTarget(out vParent);
				if (vParent == null) return;

				if (vParent.handler.HasMessages(Msg_Update_Image))
				{
					vParent.handler.RemoveMessages(Msg_Update_Image);
				}

				switch (msg.What)
				{
					// Advances one page and re-queues itself, forming the auto-scroll loop.
					case Msg_Update_Image:
						try
						{
							currentItem++;
							vParent.viewPager.CurrentItem = currentItem;
							vParent.handler.SendEmptyMessageDelayed(Msg_Update_Image, Msg_dalay);
						}
						catch (Exception e)
						{
							var str = e.Message;
						}
						break;
					case Msg_Keep_Silent:
						break;
					case Msg_Break_Silent:
						vParent.handler.SendEmptyMessageDelayed(Msg_Update_Image, Msg_dalay);
						break;
					case Msg_Page_Changed:
						currentItem = msg.Arg1;
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Draws a filled anti-aliased circle of radius 8 centred at (16,16) in a 32×32 pixel box;
		/// ChangeColor invalidates so the new colour appears on the next draw.
		/// </summary>
		class RoundCircle : View
		{
			Paint paint;
			Color CurrentColor = Color.White;

			public RoundCircle(Context context, Color color)
					: base(context)
			{
				CurrentColor = color;
				this.LayoutParameters = new LinearLayout.LayoutParams(32, 32);


			}

			public void ChangeColor(Color color)
			{
				CurrentColor = color;
				Invalidate();
			}

			protected override void OnDraw(Canvas canvas)
			{
				if (paint == null)
				{
					paint = new Paint();
				}

				paint.AntiAlias = true;
				paint.Color = CurrentColor;
				canvas.DrawCircle(16, 16, 8, paint);
				base.OnDraw(canvas);
			}
		}
	}
}
