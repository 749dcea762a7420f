// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in addition: AppPackageName and AppVersionName, the installed app's own package and version (there is no manifest
// here to read them from); a launcher may set them. OtherPackages, the other apps on the stand-in device.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content.PM {

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object {

		internal static readonly PackageManager Instance = new PackageManager ();

		static string appPackageName = "prilara.droid";
		static string appVersionName = "1.0";

		// The other apps installed on the device, by package name: the WeChat, QQ and Alipay clients that the app and its
		// SDKs look for. A test may take them off for a device without them.
		public static readonly List<string> OtherPackages = new List<string> { "com.tencent.mm", "com.tencent.mobileqq", "com.eg.android.AlipayGphone" };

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
			var installed = new List<PackageInfo> { GetPackageInfo (AppPackageName, flags) };
			installed.AddRange (OtherPackages.ConvertAll (name => new PackageInfo { PackageName = name }));
			return installed;
		}
	}
}
