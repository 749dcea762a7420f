// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: a bitmap knows its size and, when it was decoded, the bytes it came from; no pixels are kept.
// Compressing writes those source bytes back as they were (nothing here re-encodes an image).
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {

		readonly byte[] source;

		internal Bitmap (int width, int height, byte[] source)
		{
			Width = width;
			Height = height;
			this.source = source;
		}

		public int Width { get; private set; }

		public int Height { get; private set; }

		public bool IsRecycled { get; private set; }

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new ArgumentException ("width and height must be > 0");
			return new Bitmap (width, height, null);
		}

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			if (source == null)
				return false;
			stream.Write (source, 0, source.Length);
			return true;
		}

		public void Recycle ()
		{
			IsRecycled = true;
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum {

			public static readonly Config Argb8888 = new Config ();

			Config ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Enum {

			public static readonly CompressFormat Jpeg = new CompressFormat ();
			public static readonly CompressFormat Png = new CompressFormat ();

			CompressFormat ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}
		}
	}
}
