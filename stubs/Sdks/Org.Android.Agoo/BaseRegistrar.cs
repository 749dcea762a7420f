// Stands in for the Umeng push SDK's Agoo client (Org.Android.Agoo.Client), which can't be had here: a plain stand-in with the members the app calls. Nothing reaches a network.
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;

namespace Org.Android.Agoo.Client {

	public static class BaseRegistrar {

		// The device's push registration id. No push service hands one out here, so it is made from
		// the device itself (its id, see Settings.Secure), the same on every call.
		public static string GetRegistrationId (Context context)
		{
			string device = global::Android.Provider.Settings.Secure.GetString (context.ContentResolver, global::Android.Provider.Settings.Secure.AndroidId);
			byte[] hash = SHA256.HashData (Encoding.UTF8.GetBytes (device));
			return Convert.ToHexString (hash, 0, 22).ToLowerInvariant ();
		}
	}
}
