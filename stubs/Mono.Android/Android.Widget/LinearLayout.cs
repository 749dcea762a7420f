// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : Android.Views.ViewGroup {

		public LinearLayout (Context context)
			: base (context)
		{
		}

		public LinearLayout (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Orientation Orientation { get; set; }

		public GravityFlags Gravity { get; private set; }

		public void SetGravity (GravityFlags gravity)
		{
			Gravity = gravity;
		}

		/// <summary>
		/// Places no children, unlike Android, which lays them out in a row or a column by
		/// orientation and weight.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
		}

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : Android.Views.ViewGroup.MarginLayoutParams {

			public LayoutParams (int width, int height)
				: base (width, height)
			{
			}

			public LayoutParams (int width, int height, float weight)
				: base (width, height)
			{
				Weight = weight;
			}

			public GravityFlags Gravity { get; set; }

			public float Weight { get; set; }
		}
	}
}
