// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Provider {

	[Register ("android/provider/MediaStore", DoNotGenerateAcw = true)]
	public sealed class MediaStore : Java.Lang.Object {

		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";

		// Stand-in only: the host's gallery and camera. Asked on each pick or capture request for the picture file to
		// hand back; null (or no source) means the user cancels.
		public static Func<string> NextPicture;

		[Register ("android/provider/MediaStore$MediaColumns", "", "")]
		public abstract class MediaColumns {
			public const string Data = "_data";
		}

		[Register ("android/provider/MediaStore$Images", DoNotGenerateAcw = true)]
		public sealed class Images : Java.Lang.Object {

			[Register ("android/provider/MediaStore$Images$Media", DoNotGenerateAcw = true)]
			public sealed class Media : Java.Lang.Object {

				public static Android.Net.Uri ExternalContentUri {
					get { return Android.Net.Uri.Parse ("content://media/external/images/media"); }
				}

				// No gallery keeps pictures here: the picture stays where it is, and its file URI is handed back.
				public static string InsertImage (ContentResolver cr, string imagePath, string name, string description)
				{
					return System.IO.File.Exists (imagePath) ? Android.Net.Uri.FromFile (new Java.IO.File (imagePath)).ToString () : null;
				}
			}
		}
	}
}
