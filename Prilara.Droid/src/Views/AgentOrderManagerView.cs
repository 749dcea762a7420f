/*
 * Declares a portrait-locked activity that reuses the WebView activity's layout, header bindings
 * and refresh handling unchanged.
 */
using Android.App;
using Android.Content.PM;

namespace Prilara.Droid.Views
{
    [Activity(Label = "",ScreenOrientation = ScreenOrientation.Portrait, HardwareAccelerated = true,
      ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class AgentOrderManagerView : WebView
    {
        public AgentOrderManagerView()
        {

        }
    }
}
