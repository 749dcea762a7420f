// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: an image is "decoded" by reading its size from its header (PNG, GIF or JPEG); bytes that are no such
// image decode to null. The app's drawable resources are not in the build, so decoding one gives null.
using System;
using System.IO;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object {

		public static Bitmap DecodeByteArray (byte[] data, int offset, int length)
		{
			return DecodeByteArray (data, offset, length, null);
		}

		public static Bitmap DecodeByteArray (byte[] data, int offset, int length, Options opts)
		{
			if (data == null || offset < 0 || length < 0 || offset + length > data.Length)
				throw new IndexOutOfRangeException ();
			var bytes = new byte [length];
			Array.Copy (data, offset, bytes, 0, length);
			return Decode (bytes, opts);
		}

		public static Bitmap DecodeFile (string pathName)
		{
			return DecodeFile (pathName, null);
		}

		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			byte[] bytes;
			try {
				bytes = System.IO.File.ReadAllBytes (pathName);
			} catch (IOException) {
				return null;
			} catch (UnauthorizedAccessException) {
				return null;
			}
			return Decode (bytes, opts);
		}

		public static Bitmap DecodeResource (Resources res, int id)
		{
			return null;
		}

		static Bitmap Decode (byte[] bytes, Options opts)
		{
			int width, height;
			if (!ReadSize (bytes, out width, out height))
				return null;
			if (opts != null) {
				opts.OutWidth = width;
				opts.OutHeight = height;
				if (opts.InJustDecodeBounds)
					return null;
			}
			int sample = opts == null ? 1 : Math.Max (1, opts.InSampleSize);
			return new Bitmap (Math.Max (1, width / sample), Math.Max (1, height / sample), bytes);
		}

		static bool ReadSize (byte[] b, out int width, out int height)
		{
			width = height = 0;
			// PNG: signature, then the IHDR chunk with width and height, big-endian.
			if (b.Length >= 24 && b [0] == 0x89 && b [1] == 'P' && b [2] == 'N' && b [3] == 'G') {
				width = BigEndian32 (b, 16);
				height = BigEndian32 (b, 20);
				return width > 0 && height > 0;
			}
			// GIF: "GIF87a" or "GIF89a", then width and height, little-endian.
			if (b.Length >= 10 && b [0] == 'G' && b [1] == 'I' && b [2] == 'F') {
				width = b [6] | (b [7] << 8);
				height = b [8] | (b [9] << 8);
				return width > 0 && height > 0;
			}
			// JPEG: walk the segments to the first start-of-frame, which holds height then width.
			if (b.Length >= 4 && b [0] == 0xFF && b [1] == 0xD8) {
				int i = 2;
				while (i + 3 < b.Length) {
					if (b [i] != 0xFF)
						return false;
					byte marker = b [i + 1];
					if (marker == 0xFF) {
						i++;
						continue;
					}
					if (marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7)) {
						i += 2;
						continue;
					}
					int segment = (b [i + 2] << 8) | b [i + 3];
					bool frame = marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC;
					if (frame) {
						if (i + 8 >= b.Length)
							return false;
						height = (b [i + 5] << 8) | b [i + 6];
						width = (b [i + 7] << 8) | b [i + 8];
						return width > 0 && height > 0;
					}
					i += 2 + segment;
				}
			}
			return false;
		}

		static int BigEndian32 (byte[] b, int at)
		{
			return (b [at] << 24) | (b [at + 1] << 16) | (b [at + 2] << 8) | b [at + 3];
		}

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object {

			public bool InJustDecodeBounds { get; set; }

			public int InSampleSize { get; set; }

			public int OutWidth { get; set; }

			public int OutHeight { get; set; }
		}
	}
}
