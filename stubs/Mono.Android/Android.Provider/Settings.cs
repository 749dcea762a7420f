// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Runtime;

namespace Android.Provider {

	[Register ("android/provider/Settings", DoNotGenerateAcw = true)]
	public sealed class Settings : Java.Lang.Object {

		[Register ("android/provider/Settings$Secure", DoNotGenerateAcw = true)]
		public sealed class Secure : Java.Lang.Object {

			public const string AndroidId = "android_id";

			// The device id is 16 hex digits made from this machine's name and the folder the app is
			// started from (its storage), the same on every run there: two folders are two devices.
			public static string GetString (ContentResolver resolver, string name)
			{
				if (name != AndroidId)
					return null;
				using (var sha = SHA256.Create ()) {
					byte[] hash = sha.ComputeHash (Encoding.UTF8.GetBytes (System.Environment.MachineName + "/" + System.IO.Directory.GetCurrentDirectory ()));
					var id = new StringBuilder ();
					for (int i = 0; i < 8; i++)
						id.Append (hash [i].ToString ("x2"));
					return id.ToString ();
				}
			}
		}
	}
}
