/*
 * An ICommand that can always execute and does nothing when run; CanExecuteChanged is declared but
 * never raised.
 */
using System;
using System.Windows.Input;

namespace Prilara.Core.Commands
{
    public class NoCommand : ICommand
    {
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {

        }
    }
}
