/*
 * Row of up to three square images for a reply. The image sides are sized once from the display
 * width, Images shows the first one to three URLs and hides the rest, and ImageClick receives the
 * URL of whichever image is tapped. A null or empty list hides the whole row.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prilara.Droid.Controls
{
	public class ReplyItem_ImageModule :LinearLayout
	{
		public XImageView image1;
		public XImageView image2;
		public XImageView image3;

		public ReplyItem_ImageModule(Context context):base(context){
			initView ();
		}
		public ReplyItem_ImageModule(Context context,IAttributeSet attrs):base(context,attrs){
			initView ();
		}

		void initView(){
			var inflater = (LayoutInflater)this.Context.GetSystemService (Context.LayoutInflaterService);
			inflater.Inflate (Resource.Layout.ReplyItem_ImageModule, this);
			image1 = this.FindViewById <XImageView> (Resource.Id.ReplyItem_ImageModule_image1);
			image2 = this.FindViewById <XImageView> (Resource.Id.ReplyItem_ImageModule_image2);
			image3 = this.FindViewById <XImageView> (Resource.Id.ReplyItem_ImageModule_image3);

			float _width = Helper.Helper.DisplayWidth ();
			// Each side is the display width minus 44, divided by three, then converted with
			// dp2px; a width of 360 gives (360 - 44) / 3 ≈ 105.33 before conversion.
			double imageSideLength = (_width - 44) / 3;
			int imageSize = Prilara.Droid.Helper.Helper.dp2px ((float)imageSideLength);

			image1.LayoutParameters = new LinearLayout.LayoutParams (imageSize, imageSize);
			image2.LayoutParameters = new LinearLayout.LayoutParams (imageSize, imageSize);
			image3.LayoutParameters = new LinearLayout.LayoutParams (imageSize, imageSize);
		}

		List<string> _images;
		public List<string> Images {
			get {
				return _images;
			}
			set {
				_images = value;
				OnImagesChanged ();
			}
		}


		System.Windows.Input.ICommand _imageClick;
		public System.Windows.Input.ICommand ImageClick {
			get {
				return _imageClick;
			}
			set {
				_imageClick = value;
				// Called even when the value is null; ExecuteCommand checks the field on each
				// click.
				EnsureCommandOverloaded ();
			}
		}

		bool ImageOverLoaded;
		/// <summary>
		/// The flag keeps each image from getting more than one handler. The handlers read ImageUrl
		/// at click time, so they follow later changes to Images.
		/// </summary>
		private void EnsureCommandOverloaded()
		{
			if (ImageOverLoaded)
				return;
			ImageOverLoaded = true;
			image1.Click+=(sender,args)=> {
				this.ExecuteCommand(image1.ImageUrl);
			};
			image2.Click+=(sender,args)=> {
				this.ExecuteCommand(image2.ImageUrl);
			};
			image3.Click+=(sender,args)=> {
				this.ExecuteCommand(image3.ImageUrl);
			};
		}


		private void ExecuteCommand(string imageurl){
			if (_imageClick == null)
				return;
			if (!_imageClick.CanExecute (imageurl))
				return;

			_imageClick.Execute(imageurl);
		}

		private void OnImagesChanged ()
		{
			if (_images == null || _images.Count <= 0) {
				this.Visibility = ViewStates.Gone;
			} else {
				this.Visibility = ViewStates.Visible;
			}
			// All three images are hidden first, so that a shorter list, such as two URLs after
			// three, does not leave the third image visible with its old URL.
			image1.Visibility = ViewStates.Gone;
			image2.Visibility = ViewStates.Gone;
			image3.Visibility = ViewStates.Gone;
			if (_images == null || _images.Count <= 0)
				return;
			if (_images.Count == 1) {
				image1.ImageUrl = _images [0];
				image1.Visibility = ViewStates.Visible;
			} else if (_images.Count == 2) {
				image1.ImageUrl = _images [0];
				image1.Visibility = ViewStates.Visible;
				image2.ImageUrl = _images [1];
				image2.Visibility = ViewStates.Visible;
			} else {
				image1.ImageUrl = _images [0];
				image1.Visibility = ViewStates.Visible;
				image2.ImageUrl = _images [1];
				image2.Visibility = ViewStates.Visible;
				image3.ImageUrl = _images [2];
				image3.Visibility = ViewStates.Visible;
			}
		}

	}
}
