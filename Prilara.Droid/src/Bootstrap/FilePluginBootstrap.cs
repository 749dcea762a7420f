/*
 * Registers the MvvmCross File plugin loader as an Android plugin bootstrap action.
 */
using Android.Content;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Plugins.File;
namespace Prilara.Droid.Bootstrap
{
	public class FilePluginBootstrap : MvxPluginBootstrapAction<Cirrious.MvvmCross.Plugins.File.PluginLoader>
	{
	}
}
