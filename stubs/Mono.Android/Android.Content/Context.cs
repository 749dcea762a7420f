// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {

	// Every context answers for itself here: there is no separate base context behind it.
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {

		public const string LayoutInflaterService = "layout_inflater";
		public const string ClipboardService = "clipboard";
		public const string InputMethodService = "input_method";
		public const string WindowService = "window";

		// Preferences are kept in memory for the life of the process, one set per name.
		static readonly Dictionary<string, ISharedPreferences> preferences = new Dictionary<string, ISharedPreferences> ();

		Android.Content.Res.Resources resources;
		ContentResolver contentResolver;

		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual Context ApplicationContext {
			get { return Android.App.Application.Context; }
		}

		public virtual Context BaseContext {
			get { return this; }
		}

		public virtual Android.Content.Res.Resources Resources {
			get { return resources ?? (resources = new Android.Content.Res.Resources ()); }
		}

		public virtual Android.Content.Res.AssetManager Assets {
			get { return Resources.Assets; }
		}

		public virtual ContentResolver ContentResolver {
			get { return contentResolver ?? (contentResolver = new ContentResolver ()); }
		}

		public virtual string PackageName {
			get { return Android.Content.PM.PackageManager.AppPackageName; }
		}

		public virtual Android.Content.PM.PackageManager PackageManager {
			get { return Android.Content.PM.PackageManager.Instance; }
		}

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case LayoutInflaterService:
				return new Android.Views.LayoutInflater (this);
			case ClipboardService:
				return ClipboardManager.Instance;
			case InputMethodService:
				return Android.Views.InputMethods.InputMethodManager.Instance;
			case WindowService:
				return Android.Views.WindowManager.Instance;
			}
			return null;
		}

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			lock (preferences) {
				ISharedPreferences prefs;
				if (!preferences.TryGetValue (name ?? "", out prefs))
					preferences [name ?? ""] = prefs = new SharedPreferences ();
				return prefs;
			}
		}

		public string GetString (int resId)
		{
			return Resources.GetString (resId);
		}

		public Android.Content.Res.TypedArray ObtainStyledAttributes (int[] attrs)
		{
			return new Android.Content.Res.TypedArray (attrs);
		}

		public Android.Content.Res.TypedArray ObtainStyledAttributes (Android.Util.IAttributeSet set, int[] attrs)
		{
			return new Android.Content.Res.TypedArray (attrs);
		}

		public Android.Content.Res.TypedArray ObtainStyledAttributes (int resid, int[] attrs)
		{
			return new Android.Content.Res.TypedArray (attrs);
		}

		public Android.Content.Res.TypedArray ObtainStyledAttributes (Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
		{
			return new Android.Content.Res.TypedArray (attrs);
		}

		// Starts the activity named by the intent, as the device would: see Android.App.Activity.Launch.
		public virtual void StartActivity (Intent intent)
		{
			Android.App.Activity.Launch (this, intent, null, -1);
		}

		// No other process and no receiver listens here: a broadcast reaches no one.
		public virtual void SendBroadcast (Intent intent)
		{
		}
	}
}
