/*
 * Registers the Visibility plugin loader as an Android plugin bootstrap action, adding no members.
 */
using Android.Content;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Plugins.Visibility;
namespace Prilara.Droid.Bootstrap
{
	public class VisibilityPluginBootstrap
       : MvxPluginBootstrapAction<PluginLoader>
	{
	}
}
