/*
 * Delegate signature for screen-change event handlers; Preserve keeps it from linker removal.
 */
using Android.Runtime;
using Android.Views;

namespace Prilara.Droid.Controls
{
    [Preserve]
    public delegate void ScreenChangedEventHandler(object sender, ScreenChangedEventArgs e);
}
