/*
 * Registers the PictureChooser plugin loader as an Android plugin bootstrap action, adding no
 * members.
 */
using Android.Content;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Plugins.PictureChooser;

namespace Prilara.Droid.Bootstrap
{
    public class PictureChooserPluginBootstrap
       : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
