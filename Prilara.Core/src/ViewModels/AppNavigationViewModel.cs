/*
 * Exposes one command that navigates to LoginViewModel when executed, and every read of
 * EnterCommand builds a new command instance.
 */
namespace Prilara.Core.ViewModels
{
    using Cirrious.MvvmCross.ViewModels;
    using System.Windows.Input;

    public class AppNavigationViewModel : ViewModelBase
    {
        public ICommand EnterCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    this.ShowViewModel<LoginViewModel>();
                });
            }
        }


    }
}
