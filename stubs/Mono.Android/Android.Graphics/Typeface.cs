// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics {

	// The font files are assets, which are not in the build: a typeface only keeps the path it was made from.
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object {

		Typeface (string path)
		{
			Path = path;
		}

		public string Path { get; private set; }

		public static Typeface CreateFromAsset (AssetManager mgr, string path)
		{
			return new Typeface (path);
		}
	}
}
