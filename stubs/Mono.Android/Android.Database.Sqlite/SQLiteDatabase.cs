// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Database.Sqlite {

	// The code imports Android.Database.Sqlite without naming a type from it; SQLiteDatabase is the namespace's main type.
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public sealed class SQLiteDatabase : Java.Lang.Object {

		SQLiteDatabase ()
		{
		}
	}
}
