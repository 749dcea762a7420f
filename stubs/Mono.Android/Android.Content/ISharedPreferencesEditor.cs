// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/SharedPreferences$Editor", "", "")]
	public interface ISharedPreferencesEditor : IJavaObject {
		void Apply ();
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
	}
}
