// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Content.Res {

	// The app's assets are not in the build; fonts made from them are plain typefaces.
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object {

		internal AssetManager ()
		{
		}
	}
}
