/*
 * Static helpers that convert units and measure the screen through the activity currently on top,
 * plus a routine that releases an ImageView's bitmap. Each conversion and measurement looks that
 * activity up again on every call, so results follow whichever screen is showing at that moment.
 */
using Android.Util;
using Android.App;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;

namespace Prilara.Droid.Helper
{
	public class Helper
	{
		public static void log(string msg)
		{
			Log.Debug("Prilara", msg);
		}

		/// <summary>
		/// dp 转 px
		/// </summary>
		/// <returns>The px.</returns>
		/// <param name="dpValue">Dp value.</param>
		public static int dp2px(float dpValue)
		{
			// ApplyDimension multiplies by the screen density, and the int cast truncates: 7 dp at
			// density 1.5 gives 10.5, returned as 10.
			return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dpValue, CurrentTopActivity.Resources.DisplayMetrics);
		}

		/// <summary>
		/// sp转px
		/// </summary>
		/// <returns>The px.</returns>
		/// <param name="spValue">Sp value.</param>
		public static int sp2px(float spValue)
		{
			return (int)TypedValue.ApplyDimension(ComplexUnitType.Sp, spValue, CurrentTopActivity.Resources.DisplayMetrics);
		}

		/// <summary>
		/// Gets the display width, 
		/// </summary>
		/// <returns>The width.</returns>
		public static float DisplayWidth(bool Px = false)
		{
			var w = CurrentTopActivity.WindowManager;
			DisplayMetrics tDisplayMetrics = new DisplayMetrics();
			CurrentTopActivity.WindowManager.DefaultDisplay.GetMetrics (tDisplayMetrics);
			if (Px) {
				return tDisplayMetrics.WidthPixels; 
			}
			// Without Px the width comes back in dp because the division is done in float: 1080 px
			// at density 3 gives 360.
			return tDisplayMetrics.WidthPixels/tDisplayMetrics.Density; 
		}

		/// <summary>
		/// Gets the display height.,
		/// </summary>
		/// <returns>The height.</returns>
		/// <param name="Px">If set to <c>true</c> px.</param>
		public static float DisplayHeight(bool Px = false)
		{
			var w = CurrentTopActivity.WindowManager;
			DisplayMetrics tDisplayMetrics = new DisplayMetrics();
			CurrentTopActivity.WindowManager.DefaultDisplay.GetMetrics (tDisplayMetrics);
			if (Px) {
				return tDisplayMetrics.HeightPixels; 
			}
			// Same rule as the width: 1920 px at density 3 gives 640 dp.
			return tDisplayMetrics.HeightPixels/tDisplayMetrics.Density; 
		}

		public static DisplayMetrics DisplayMetrics()
		{
			var w = CurrentTopActivity.WindowManager;
			DisplayMetrics tDisplayMetrics = new DisplayMetrics();
			CurrentTopActivity.WindowManager.DefaultDisplay.GetMetrics (tDisplayMetrics);
			return tDisplayMetrics;
		}

		/// <summary>
		/// 获取当前页面的activity
		/// </summary>
		/// <value>The current top activity.</value>
		public static Activity CurrentTopActivity
		{ 
			get
			{ 
				// The lookup is not cached, so a caller that holds on to the result can end up
				// with an activity that is no longer on top.
				var activity = Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
				return activity;
			}
		}

		/// <summary>
		/// 清除图片缓存
		/// </summary>
		/// <param name="imageView">Image view.</param>
		public static void ClearImgMemory(ImageView imageView){  
			if(imageView != null){  
				Drawable drawable = imageView.Drawable;  
				// Only bitmap-backed drawables are recycled. Any other drawable is just cleared
				// and detached below.
				if(drawable != null && drawable is BitmapDrawable){  
					Bitmap bitmap = ((BitmapDrawable)drawable).Bitmap;  
					if(bitmap != null && !bitmap.IsRecycled){  
						bitmap.Recycle ();  
						bitmap = null;  
					}  
				}  
				// The view drops its image so it no longer points at the recycled bitmap.
				imageView.SetImageBitmap(null);  
				if(drawable != null){  
					// This detaches the drawable from the view it was calling back into.
					drawable.SetCallback(null);  
				}  
			}  
		}  
	}
}
