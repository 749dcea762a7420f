// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Content {

	// No content provider answers here, so a query finds nothing.
	[Register ("android/content/CursorLoader", DoNotGenerateAcw = true)]
	public class CursorLoader : Java.Lang.Object {

		public CursorLoader (Context context, Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
		}

		public virtual Java.Lang.Object LoadInBackground ()
		{
			return null;
		}
	}
}
