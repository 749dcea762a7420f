// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View {

		int progress;

		public ProgressBar (Context context)
			: base (context)
		{
			Max = 100;
		}

		public ProgressBar (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
			Max = 100;
		}

		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
			Max = 100;
		}

		public int Max { get; set; }

		// Kept between 0 and Max, as on the device.
		public int Progress {
			get { return progress; }
			set { progress = Math.Max (0, Math.Min (Max, value)); }
		}

		public Drawable ProgressDrawable { get; set; }
	}
}
