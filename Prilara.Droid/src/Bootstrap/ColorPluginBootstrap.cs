/*
 * Registers the fully named MvvmCross Color plugin loader as an Android plugin bootstrap action.
 */
using Android.Content;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Plugins.Sqlite;
namespace Prilara.Droid.Bootstrap
{
    public class ColorPluginBootstrap
       : MvxPluginBootstrapAction<Cirrious.MvvmCross.Plugins.Color.PluginLoader>
    {
    }
}
