// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Content {

	// The device's one clipboard, kept in memory.
	[Register ("android/content/ClipboardManager", DoNotGenerateAcw = true)]
	public class ClipboardManager : Java.Lang.Object {

		internal static readonly ClipboardManager Instance = new ClipboardManager ();

		ClipboardManager ()
		{
		}

		public string Text { get; set; }
	}
}
