/*
 * Carries the index of the tab a tap selected, passed to ScrollTab's TabChanged event.
 */
using System;

namespace Prilara.Droid.Controls
{
    public class TabChangedEventArgs : EventArgs
    {
        private int position;

        public TabChangedEventArgs(int index)
        {
            this.position = index;
        }

        public int Position
        {
            get { return position; }
        }

    }
}
