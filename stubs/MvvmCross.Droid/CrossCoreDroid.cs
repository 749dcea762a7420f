// Stand-in for MvvmCross 3's Cirrious.CrossCore.Droid (the app's globals, the activity on top, activity lifetime
// events, native value conversions, Java containers), which can't be had here.
using System;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Views;
using Cirrious.CrossCore.UI;

namespace Cirrious.CrossCore.Droid
{
    /// <summary>What setup knows about the app: its application context and the namespace and assembly of Setup
    /// (where the app's Resource class is).</summary>
    public interface IMvxAndroidGlobals
    {
        Context ApplicationContext { get; }
        string ExecutableNamespace { get; }
        Assembly ExecutableAssembly { get; }
    }

    /// <summary>A .NET object handed to Android where a Java object is expected (an adapter's items).</summary>
    public class MvxJavaContainer : Java.Lang.Object
    {
        public MvxJavaContainer(object theObject)
        {
            Object = theObject;
        }

        public object Object { get; private set; }

        public override string ToString()
        {
            return Object == null ? string.Empty : Object.ToString();
        }
    }
}

namespace Cirrious.CrossCore.Droid.Platform
{
    public interface IMvxAndroidCurrentTopActivity
    {
        /// <summary>The activity on top (last created or resumed and not yet destroyed), or null.</summary>
        Activity Activity { get; }
    }
}

namespace Cirrious.CrossCore.Droid.Views
{
    /// <summary>Told of each step of an activity's lifetime by the Mvx activities.</summary>
    public interface IMvxAndroidActivityLifetimeListener
    {
        void OnCreate(Activity activity);
        void OnStart(Activity activity);
        void OnResume(Activity activity);
        void OnPause(Activity activity);
        void OnStop(Activity activity);
        void OnDestroy(Activity activity);
    }
}

namespace Cirrious.CrossCore.Droid.Converters
{
    /// <summary>Portable values turned into Android ones where a view's property needs them: a visibility (or a
    /// bool) into ViewStates (Collapsed and false are Gone).</summary>
    public static class MvxNativeValueConversions
    {
        public static bool TryConvert(object value, Type targetType, out object converted)
        {
            converted = null;
            if (targetType == typeof(ViewStates))
            {
                if (value is MvxVisibility)
                {
                    converted = (MvxVisibility)value == MvxVisibility.Visible ? ViewStates.Visible : ViewStates.Gone;
                    return true;
                }
                if (value is bool)
                {
                    converted = (bool)value ? ViewStates.Visible : ViewStates.Gone;
                    return true;
                }
            }
            return false;
        }
    }
}
