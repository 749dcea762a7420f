/*
 * Image view that can be marked selected: setting IsSelected to true puts the active_point
 * drawable behind the image, and false passes resource id 0, which removes the background.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;

using Android.Runtime;
using Android.Util;

namespace Prilara.Droid.Controls
{
	public class ShopMngBannerImageView :XImageView
	{
		public ShopMngBannerImageView (Context context): base(context)
		{
			
		}
		public ShopMngBannerImageView(Context context,IAttributeSet attr):base(context,attr){

		}

		bool isSelected;
		public bool IsSelected {
			get {
				return this.isSelected;
			}
			set {
				this.isSelected = value;
				OnIsSelectedChanged ();
			}
		}

		void OnIsSelectedChanged ()
		{
			if (isSelected) {
				this.SetBackgroundResource (Resource.Drawable.active_point);
			} else {
				this.SetBackgroundResource (0);
			}
		}
	}
}
