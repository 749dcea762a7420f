/*
 * Turns a sequence of message content items into stacked child views. Image URLs become image
 * views, URLs ending in gif become GifImageView, and other items with text become gray text views.
 * Assigning ItemsSource rebuilds the children at once. Plain images load through one ImageLoader
 * shared by every instance, and a listener per image resizes its view once the size is known.
 * Tapping any image sends its URL to the ImageClick command.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;
using System.Collections;
using Android.Graphics;
using Prilara.Droid.Tools.ImageLoader;
using Prilara.Droid.Helper;
using System.Windows.Input;
using System;
using Prilara.Core.ViewModels;

namespace Prilara.Droid.Controls
{
	public class PrilaraMultiContent : LinearLayout
	{
		public PrilaraMultiContent(Context context) : base(context)
		{
			
		}
		public PrilaraMultiContent(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			
		}

		private IEnumerable _itemssource;
		public IEnumerable ItemsSource
		{
			get
			{
				return _itemssource;
			}
			set
			{
				_itemssource = value;
				// Every assignment rebuilds all children, even when the same collection is set
				// again.
				this.OnItemsSourceChanged();
			}
		}

		void OnItemsSourceChanged ()
		{
			AddContent ();
		}

		void AddContent()
		{
			// A null source returns before RemoveAllViews, so the current children stay in place.
			if (_itemssource == null) {
				return;
			}
			RemoveAllViews ();
			foreach(var msg in _itemssource) 
			{
				// Items that are not MsgContent are skipped without adding a view.
				var content = msg as MessageDetailViewModel.MsgContent;
				if(content == null)
				{
					continue;
				}

				// A non-empty BigSizeUrl wins over Content, so an item with both shows only the
				// image, and an item with neither adds nothing.
				if(!string.IsNullOrEmpty(content.BigSizeUrl))
				{ 
					// This is a suffix test on the lower-cased URL, so a URL ending in .GIF also
					// takes the GifImageView branch.
					if (content.BigSizeUrl.ToLower ().EndsWith ("gif")) {
						AddView(GetPowerImageView(content.BigSizeUrl));
					} else {
						AddView (GetImageView (content.BigSizeUrl));
					}
				}
				else if(!string.IsNullOrWhiteSpace(content.Content))
				{
					AddView(GetTextView(content.Content));
				}
			}
		}

		/// <summary>
		/// Static, so all instances share one loader, created with the Context of whichever
		/// instance first needs it.
		/// </summary>
		private static  ImageLoader _onlyLoader;
		private ImageLoader GetImageLoader()
		{
			if (_onlyLoader == null) {
				_onlyLoader = new ImageLoader (this.Context, 20);
			}
			return _onlyLoader;
		}


		private ImageView GetImageView(string url)
		{
			var displayWidth = Helper.Helper.DisplayWidth ();
			var lp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			lp.TopMargin = Helper.Helper.dp2px (10);
			lp.Gravity = GravityFlags.Center;
			var image = new ImageView(Context);
			image.SetBackgroundColor (Color.ParseColor ("#C8C8C8"));
			image.LayoutParameters = lp;
			image.SetScaleType(ImageView.ScaleType.CenterInside);
			// The handler reads the URL back from Tag at click time; Tag is set just below, before
			// the view can be clicked.
			image.Click += (sender , args) => {
				// 图片点击
				ExecuteCommand(image.Tag.ToString());
			};
			image.Tag = url;
			GetImageLoader ().DisplayImage (url, image, -1, 1, new MImageloaderListener (image));

			return image;
		}
		private  GifImageView GetPowerImageView(string url)
		{
			var displayWidth = Helper.Helper.DisplayWidth ();
			var lp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			lp.TopMargin = Helper.Helper.dp2px (10);
			lp.Gravity = GravityFlags.Center;
			var image = new GifImageView(Context);
			image.LayoutParameters = lp;
			image.SetScaleType(ImageView.ScaleType.CenterInside);
			image.Click += (sender , args) => {
				// 图片点击
				ExecuteCommand(image.ImageUrl);
			};
			// No loader or listener is used here; the view gets only its URL, which the click
			// handler reads back.
			image.ImageUrl = url;
	
			return image;
		}

		public ICommand ImageClick
		{
			get
			{ 
				return _ImageClick;
			}
			set
			{
				_ImageClick = value;
			}
		}
		private ICommand _ImageClick;

		/// <summary>
		/// The image URL is the command parameter; nothing runs when no command is set or
		/// CanExecute rejects the URL.
		/// </summary>
		protected virtual void ExecuteCommand(string ImageUrl)
		{
			if(_ImageClick == null)
				return;
			
			if (!_ImageClick.CanExecute(ImageUrl))
				return;
			
			_ImageClick.Execute(ImageUrl);
		}

		private NewTextView GetTextView(string text)
		{
			var textView = new NewTextView(Context);
			textView.Text = text;
			textView.TextSize = 16;
			textView.SetTextColor(Color.ParseColor("#666666"));
			return textView;
		}

		private class MImageloaderListener : IImageLoaderListener
		{
			ImageView xImage;
			/// <summary>
			/// Set once OnDecodeBounds has sized the view, so OnLoadingComplete does not resize it
			/// a second time.
			/// </summary>
			bool hasDecode = false;
			public MImageloaderListener(ImageView image)
			{
				xImage = image;
			}

			public void OnDecodeBounds (int width, int height)
			{
				ReSetImageHeight (width, height);
				hasDecode = true;

			}
			void ReSetImageHeight(int width,int height)
			{
				//修正高度
				ViewGroup.LayoutParams pl = xImage.LayoutParameters;
				// Without existing layout params, new ViewGroup params are made; otherwise the
				// existing ones are changed in place and then assigned again.
				if (pl == null) {
					pl = new ViewGroup.LayoutParams (Helper.Helper.dp2px (width), Helper.Helper.dp2px (height));
				} else {
					pl.Height = Helper.Helper.dp2px (height);
					pl.Width = Helper.Helper.dp2px (width);
				}
				xImage.SetScaleType (ImageView.ScaleType.FitXy);
				var activity = Helper.Helper.CurrentTopActivity;
				// The params are assigned through the top activity's UI thread, whichever thread
				// runs this callback.
				activity.RunOnUiThread (() => {
					xImage.LayoutParameters = pl;
				});


			}

			public void OnLoadingComplete (string imageUrl, Android.Views.View view, Android.Graphics.Bitmap loadedImage)
			{
				if (!hasDecode) {
					if (loadedImage != null) {
						int height = loadedImage.Height;
						int posterWidth = loadedImage.Width;
						int displayHeight = (int)Helper.Helper.DisplayHeight ();
						int displayWidth = (int)Helper.Helper.DisplayWidth ();
						//修正高度
						displayHeight = displayWidth * height / posterWidth;
						ReSetImageHeight (displayWidth, displayHeight);
					}
				}

			}

			public void OnLoadingFailed (string imageUri, Android.Views.View view)
			{
				//错误图
				xImage.SetScaleType (ImageView.ScaleType.CenterInside);
				xImage.SetImageResource (Resource.Mipmap.img_loaded_lost);
			}
		
		}
	}
}
