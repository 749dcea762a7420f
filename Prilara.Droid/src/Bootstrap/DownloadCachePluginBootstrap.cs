/*
 * Registers the DownloadCache plugin loader as an Android plugin bootstrap action, adding no
 * members.
 */
using Android.Content;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Plugins.DownloadCache;
namespace Prilara.Droid.Bootstrap
{
    public class DownloadCachePluginBootstrap
       : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
