// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Database {

	[Register ("android/database/Cursor", "", "")]
	public interface ICursor : IJavaObject {
		int GetColumnIndexOrThrow (string columnName);
		string GetString (int columnIndex);
		bool MoveToFirst ();
	}
}
