/*
 * Shown when no withdrawal account is set; its command opens the account-change screen with no
 * parameters and closes this one.
 */
namespace Prilara.Core.ViewModels
{
    using Cirrious.MvvmCross.ViewModels;
    using System;
    using System.Windows.Input;
    public class CashAccountNullViewModel : ViewModelBase
    {
        public CashAccountNullViewModel()
        {
            this.MakeDefaultHeader("提现账户");
        }

        public ICommand ToSetAccountCommand
        {
            get
            {
                return new MvxCommand(new Action(this.ToSetAccount));
            }
        }
        private void ToSetAccount()
        {

            // The change screen is shown before this one closes, and no account name or number is
            // passed to it.
            base.ShowViewModel<ChangeCashAccountViewModel>();
            Close(this);
        }
    }
}
