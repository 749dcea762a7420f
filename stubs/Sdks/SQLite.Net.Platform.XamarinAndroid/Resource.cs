// Stands in for the resource class of SQLite.Net.Platform.XamarinAndroid, which can't be had here: a plain stand-in with the fields the app's Resource.Designer.cs assigns.
using System;

namespace SQLite.Net.Platform.XamarinAndroid {

	public partial class Resource {

		public partial class String {

			public static int ApplicationName;

			public static int Hello;
		}
	}
}
