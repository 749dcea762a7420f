// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {

	// Stand-in addition: the in-memory preferences that Context.GetSharedPreferences hands out.
	// Edits are gathered by the editor and land together on Commit or Apply, as on the device.
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences {

		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public IDictionary<string, object> All {
			get { lock (values) return new Dictionary<string, object> (values); }
		}

		public bool Contains (string key)
		{
			lock (values) return values.ContainsKey (key);
		}

		public ISharedPreferencesEditor Edit ()
		{
			return new Editor (this);
		}

		/// <summary>
		/// A stored value of another type gives defValue in this stub, where Android throws
		/// ClassCastException; a string stored as null also gives defValue, as null never passes
		/// the is test.
		/// </summary>
		T Read<T> (string key, T defValue)
		{
			lock (values) {
				object value;
				if (values.TryGetValue (key, out value) && value is T)
					return (T) value;
				return defValue;
			}
		}

		public bool GetBoolean (string key, bool defValue)
		{
			return Read (key, defValue);
		}

		public int GetInt (string key, int defValue)
		{
			return Read (key, defValue);
		}

		public long GetLong (string key, long defValue)
		{
			return Read (key, defValue);
		}

		public string GetString (string key, string defValue)
		{
			return Read (key, defValue);
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor {

			readonly SharedPreferences owner;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			readonly List<string> removals = new List<string> ();
			bool clear;

			public Editor (SharedPreferences owner)
			{
				this.owner = owner;
			}

			public void Apply ()
			{
				Commit ();
			}

			public bool Commit ()
			{
				lock (owner.values) {
					if (clear)
						owner.values.Clear ();
					foreach (var key in removals)
						owner.values.Remove (key);
					foreach (var pair in changes)
						owner.values [pair.Key] = pair.Value;
				}
				changes.Clear ();
				removals.Clear ();
				clear = false;
				return true;
			}

			public ISharedPreferencesEditor Clear ()
			{
				clear = true;
				return this;
			}

			ISharedPreferencesEditor Put (string key, object value)
			{
				changes [key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutBoolean (string key, bool value)
			{
				return Put (key, value);
			}

			public ISharedPreferencesEditor PutInt (string key, int value)
			{
				return Put (key, value);
			}

			public ISharedPreferencesEditor PutLong (string key, long value)
			{
				return Put (key, value);
			}

			/// <summary>
			/// This stub keeps a null value under the key, so Contains then answers true; on
			/// Android, putString with null removes the key instead.
			/// </summary>
			public ISharedPreferencesEditor PutString (string key, string value)
			{
				return Put (key, value);
			}

			public ISharedPreferencesEditor Remove (string key)
			{
				changes.Remove (key);
				removals.Add (key);
				return this;
			}
		}
	}
}
