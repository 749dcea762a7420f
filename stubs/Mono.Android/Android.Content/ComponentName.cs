// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Content {

	// Names an activity class, and keeps its Type, so that the activity can be created from it.
	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object {

		public ComponentName (Context packageContext, Type type)
		{
			if (type == null)
				throw new ArgumentNullException ("type");
			PackageName = packageContext == null ? null : packageContext.PackageName;
			ClassType = type;
			ClassName = type.FullName;
		}

		public string PackageName { get; private set; }

		public string ClassName { get; private set; }

		// The .NET type the component was made from.
		internal Type ClassType { get; private set; }
	}
}
