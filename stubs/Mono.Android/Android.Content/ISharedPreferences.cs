// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/SharedPreferences", "", "")]
	public interface ISharedPreferences : IJavaObject {
		IDictionary<string, object> All { get; }
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
		bool GetBoolean (string key, bool defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		string GetString (string key, string defValue);
	}
}
