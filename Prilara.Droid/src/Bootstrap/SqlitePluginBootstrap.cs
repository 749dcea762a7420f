/*
 * Registers the Sqlite plugin loader as an Android plugin bootstrap action, adding no members.
 */
using Android.Content;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Plugins.Sqlite;
namespace Prilara.Droid.Bootstrap
{
    public class SqlitePluginBootstrap
       : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
