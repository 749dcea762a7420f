// Stands in for the Felipecsl GifImageView library (Felipecsl.GifImageViewLibrary), which can't be had here: a plain stand-in with the members the app calls. Nothing is drawn.
using System;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Felipecsl.GifImageViewLibrary {

	// An image view that plays a GIF given as bytes.
	public class GifImageView : ImageView {

		byte[] bytes;

		public GifImageView (Context context)
			: base (context)
		{
		}

		public GifImageView (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		// Keeps the GIF to show.
		public void SetBytes (byte[] bytes)
		{
			this.bytes = bytes;
		}

		// Nothing is drawn, so there are no frames to play.
		public void StartAnimation ()
		{
		}

		// The logical screen width in the GIF header, or 0 when there is no GIF header.
		public int GifWidth {
			get { return HeaderWord (6); }
		}

		// The logical screen height in the GIF header, or 0 when there is no GIF header.
		public int GifHeight {
			get { return HeaderWord (8); }
		}

		// A GIF starts "GIF87a" or "GIF89a", then width and height, each two bytes little-endian.
		int HeaderWord (int offset)
		{
			byte[] b = bytes;
			if (b == null || b.Length < 10 || b [0] != (byte) 'G' || b [1] != (byte) 'I' || b [2] != (byte) 'F')
				return 0;
			return b [offset] | (b [offset + 1] << 8);
		}
	}
}
