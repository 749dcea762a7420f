// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: the app's resource values (strings, colours, drawables) are not in the build, so they read as empty.
using System;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res {

	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object {

		readonly AssetManager assets = new AssetManager ();

		internal Resources ()
		{
		}

		public AssetManager Assets {
			get { return assets; }
		}

		public DisplayMetrics DisplayMetrics {
			get { return new DisplayMetrics ().SetToDevice (); }
		}

		public Android.Graphics.Color GetColor (int id)
		{
			return new Android.Graphics.Color (0);
		}

		public Android.Graphics.Drawables.Drawable GetDrawable (int id)
		{
			return null;
		}

		public string GetString (int id)
		{
			return "";
		}
	}
}
