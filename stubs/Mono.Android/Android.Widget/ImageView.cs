// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: keeps the drawable it is given; the app's drawable resources are not in the build, so an image set
// from a resource leaves no drawable. Nothing is drawn.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View {

		Matrix imageMatrix = new Matrix ();
		ScaleType scaleType = ScaleType.FitCenter;

		public ImageView (Context context)
			: base (context)
		{
		}

		public ImageView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public Drawable Drawable { get; private set; }

		public bool AdjustViewBounds { get; private set; }

		public ColorFilter ColorFilter { get; private set; }

		public Matrix ImageMatrix {
			get { return imageMatrix; }
			set { imageMatrix = new Matrix (value); }
		}

		public virtual void SetImageDrawable (Drawable drawable)
		{
			Drawable = drawable;
		}

		public virtual void SetImageBitmap (Bitmap bm)
		{
			Drawable = bm == null ? null : new BitmapDrawable (Context.Resources, bm);
		}

		public virtual void SetImageResource (int resId)
		{
			Drawable = null;
		}

		public virtual void SetImageURI (Android.Net.Uri uri)
		{
			// Only the URI's path is read as a local file, whereas Android resolves content and
			// resource URIs through their providers and still shows an image for them.
			Bitmap bm = uri == null || uri.Path == null ? null : BitmapFactory.DecodeFile (uri.Path);
			Drawable = bm == null ? null : new BitmapDrawable (Context.Resources, bm);
		}

		public virtual ScaleType GetScaleType ()
		{
			return scaleType;
		}

		public virtual void SetScaleType (ScaleType scaleType)
		{
			// A null scale type throws ArgumentNullException here; Android throws a Java
			// NullPointerException.
			if (scaleType == null)
				throw new ArgumentNullException ("scaleType");
			this.scaleType = scaleType;
		}

		public virtual void SetAdjustViewBounds (bool adjustViewBounds)
		{
			AdjustViewBounds = adjustViewBounds;
		}

		public virtual void SetColorFilter (ColorFilter cf)
		{
			ColorFilter = cf;
		}

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed class ScaleType : Java.Lang.Enum {

			/// <summary>
			/// Android's ScaleType also has FitStart and FitEnd, which this stub lacks.
			/// </summary>
			public static readonly ScaleType Center = new ScaleType ();
			public static readonly ScaleType CenterCrop = new ScaleType ();
			public static readonly ScaleType CenterInside = new ScaleType ();
			public static readonly ScaleType FitCenter = new ScaleType ();
			public static readonly ScaleType FitXy = new ScaleType ();
			public static readonly ScaleType Matrix = new ScaleType ();

			ScaleType ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}
		}
	}
}
