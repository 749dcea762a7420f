/*
 * Base for bindable objects: OnPropertyChanged raises PropertyChanged for one property name. The
 * compiler fills in the calling member's name when no name is passed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Prilara.Core.Components
{
    public class NotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([CallerMemberName]string propertyName = "")
        {
            // The event is null while nothing is subscribed, so raising it is skipped in that
            // case.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

        }
    }
}
