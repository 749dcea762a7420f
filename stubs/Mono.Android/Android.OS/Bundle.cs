// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS {

	// A map from keys to values, kept in memory.
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object, IParcelable {

		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		public Bundle (Bundle b)
		{
			PutAll (b);
		}

		public void PutAll (Bundle map)
		{
			if (map == null)
				return;
			foreach (var pair in map.values)
				values [pair.Key] = pair.Value;
		}

		public Java.Lang.Object Get (string key)
		{
			object value;
			if (key == null || !values.TryGetValue (key, out value))
				return null;
			return value as Java.Lang.Object;
		}

		T Read<T> (string key, T defaultValue)
		{
			object value;
			if (key != null && values.TryGetValue (key, out value) && value is T)
				return (T) value;
			return defaultValue;
		}

		public void PutString (string key, string value)
		{
			values [key] = value;
		}

		public string GetString (string key)
		{
			return Read<string> (key, null);
		}

		public void PutInt (string key, int value)
		{
			values [key] = value;
		}

		public void PutBoolean (string key, bool value)
		{
			values [key] = value;
		}

		public void PutParcelable (string key, IParcelable value)
		{
			values [key] = value;
		}
	}
}
