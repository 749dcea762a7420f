// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Content {

	// Keeps what it is given: action, data, type, flags, extras and the activity class it names.
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object, Android.OS.IParcelable {

		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionCall = "android.intent.action.CALL";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		Android.OS.Bundle extras;

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		// The activity class is kept as the Type itself, so that it can be created.
		public Intent (Context packageContext, Type type)
		{
			Component = new ComponentName (packageContext, type);
		}

		public string Action { get; set; }

		public Android.Net.Uri Data { get; set; }

		public string Type { get; set; }

		public ActivityFlags Flags { get; set; }

		public ComponentName Component { get; set; }

		// A copy, as on the device; null when nothing was put.
		public Android.OS.Bundle Extras {
			get { return extras == null ? null : new Android.OS.Bundle (extras); }
		}

		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser);
			chooser.PutExtra (ExtraIntent, target);
			chooser.PutExtra (ExtraTitle, title);
			return chooser;
		}

		public Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		Android.OS.Bundle Bundle {
			get { return extras ?? (extras = new Android.OS.Bundle ()); }
		}

		public Intent PutExtra (string name, string value)
		{
			Bundle.PutString (name, value);
			return this;
		}

		public Intent PutExtra (string name, int value)
		{
			Bundle.PutInt (name, value);
			return this;
		}

		public Intent PutExtra (string name, bool value)
		{
			Bundle.PutBoolean (name, value);
			return this;
		}

		public Intent PutExtra (string name, Android.OS.IParcelable value)
		{
			Bundle.PutParcelable (name, value);
			return this;
		}

		public string GetStringExtra (string name)
		{
			return extras == null ? null : extras.GetString (name);
		}
	}
}
