/*
 * Carries a screen index and an x position for screen-change events; Preserve keeps all its
 * members from being stripped by the linker.
 */
using Android.Runtime;
using System;


namespace Prilara.Droid.Controls
{
    [Preserve(AllMembers = true)]
    public class ScreenChangedEventArgs : EventArgs
    {
        public int CurrentScreen { get; set; }
        public int CurrentX { get; set; }

        public ScreenChangedEventArgs()
        {
        }
    }
}
