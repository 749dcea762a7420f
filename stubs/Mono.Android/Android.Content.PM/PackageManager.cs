// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in addition: AppPackageName and AppVersionName, the installed app's own package and version (there is no manifest
// here to read them from); a launcher may set them. No other package is installed on the stand-in device.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content.PM {

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object {

		internal static readonly PackageManager Instance = new PackageManager ();

		static string appPackageName = "prilara.droid";
		static string appVersionName = "1.0";

		PackageManager ()
		{
		}

		public static string AppPackageName {
			get { return appPackageName; }
			set { appPackageName = value; }
		}

		public static string AppVersionName {
			get { return appVersionName; }
			set { appVersionName = value; }
		}

		public class NameNotFoundException : Java.Lang.Exception {

			public NameNotFoundException (string name)
				: base (name)
			{
			}
		}

		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != AppPackageName)
				throw new NameNotFoundException (packageName);
			return new PackageInfo { PackageName = AppPackageName, VersionName = AppVersionName };
		}

		public IList<PackageInfo> GetInstalledPackages (PackageInfoFlags flags)
		{
			return new List<PackageInfo> { GetPackageInfo (AppPackageName, flags) };
		}
	}
}
