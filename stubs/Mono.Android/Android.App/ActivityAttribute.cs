// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Content.PM;

namespace Android.App {

	// Read by the stand-in where the device would read the manifest: NoHistory when another activity starts on top;
	// MainLauncher is what a launcher looks for.
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute {

		public ConfigChanges ConfigurationChanges { get; set; }
		public bool Exported { get; set; }
		public bool HardwareAccelerated { get; set; }
		public string Label { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public bool MainLauncher { get; set; }
		public string Name { get; set; }
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public string Theme { get; set; }
	}
}
