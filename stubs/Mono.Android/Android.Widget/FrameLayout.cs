// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	/// <summary>
	/// Lays out nothing: OnLayout is empty, where the device's FrameLayout places each child by its
	/// gravity and margins.
	/// </summary>
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Android.Views.ViewGroup {

		public FrameLayout (Context context)
			: base (context)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Android.Views.GravityFlags ForegroundGravity { get; private set; }

		public void SetForegroundGravity (Android.Views.GravityFlags foregroundGravity)
		{
			ForegroundGravity = foregroundGravity;
		}

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : Android.Views.ViewGroup.MarginLayoutParams {

			public LayoutParams (int width, int height)
				: base (width, height)
			{
			}

			public LayoutParams (int width, int height, Android.Views.GravityFlags gravity)
				: base (width, height)
			{
				Gravity = gravity;
			}

			public Android.Views.GravityFlags Gravity { get; set; }
		}
	}
}
