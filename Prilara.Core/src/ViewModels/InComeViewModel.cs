/*
 * A view model for an income screen. On each view appearance it requests the account's income
 * figures and the agent's shop info over HTTP, copies the figures into bindable properties and
 * records whether the agent has filled in an ID card and real name. The withdraw command uses
 * these loaded values: below the minimum balance it shows a popup dialog, otherwise it opens
 * either the withdraw page or the certification page. Other commands open detail pages, close the
 * dialog, or go back to the home view.
 */
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Prilara.Core.ViewModels
{
    public class InComeViewModel : ViewModelBase
    {
        #region Properties

        /// <summary>
        /// Smallest withdrawable balance, compared against InCome with a strict less-than, so
        /// exactly 5 is allowed.
        /// </summary>
        private const int MINIMUM_AMOUNT = 5;

        private static readonly MvxColor defaultColor = new MvxColor(153, 153, 153, 255);
        private static readonly MvxColor activeColor = new MvxColor(255, 81, 2, 255);

        private decimal income;
        /// <summary>
        /// Bound to the withdrawable balance (EnableWithraw from the server), while the server's
        /// own InCome field goes to AccumulateIncome.
        /// </summary>
        public decimal InCome
        {
            get{ return income; }
            set
            {
                income = value;
                this.RaisePropertyChanged(() => this.InCome);
            }
        }

        private decimal blockAccount;
        public decimal BlockAccount
        {
            get { return blockAccount; }
            set
            {
                blockAccount = value;
                this.RaisePropertyChanged(() => this.BlockAccount);
            }
        }

        private decimal accumulateIncome;
        public decimal AccumulateIncome
        {
            get { return accumulateIncome; }
            set
            {
                accumulateIncome = value;
                this.RaisePropertyChanged(() => this.AccumulateIncome);
            }
        }

        private decimal saleAmount;
        public decimal SaleAmount
        {
            get { return saleAmount; }
            set
            {
                saleAmount = value;
                this.RaisePropertyChanged(() => this.SaleAmount);
            }
        }

        /// <summary>
        /// Starts grey and is recomputed on each load from the settling amount.
        /// </summary>
        private MvxColor withdrawAmountColor = defaultColor;
        public MvxColor WithdrawAmountColor
        {
            get { return withdrawAmountColor; }
            set
            {
                withdrawAmountColor = value;
                this.RaisePropertyChanged(() => this.WithdrawAmountColor);
            }
        }

        private decimal withdrawAmount;
        public decimal WithdrawAmount 
        {
            get { return withdrawAmount; }
            set
            {
                withdrawAmount = value;
                this.RaisePropertyChanged(() => this.WithdrawAmount);
            }
        }

        /// <summary>
        /// Popup shown by OnWithdraw when the balance is too low, and closed by GotItCommand.
        /// </summary>
        private DialogViewModel balanceNotEnoughDialog = new DialogViewModel();
        public DialogViewModel BalanceNotEnoughDialog 
        {
            get { return balanceNotEnoughDialog; }
            set
            {
                balanceNotEnoughDialog = value;
                this.RaisePropertyChanged(() => this.BalanceNotEnoughDialog);
            }
        }

        /// <summary>
        /// Stays false until a shop-info response carries AgentInfo. A later failed load leaves the
        /// last value in place.
        /// </summary>
        private bool hasCertificate;

        #endregion

        /// <summary>
        /// Each read of a command property builds a new MvxCommand instance.
        /// </summary>
        public ICommand WithdrawCommand
        {
            get
            {
                return new MvxCommand(this.OnWithdraw);
            }
        }

        public ICommand BlockAccountCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    ShowViewModel<BlockAccountViewModel>();
                });
            }
        }

        public ICommand AccumulateIncomeCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    ShowViewModel<AccumulativeViewModel>();
                });
            }
        }

        public ICommand WithdrawRecordCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    ShowViewModel<WithdrawRecordViewModel>();
                });
            }
        }

        public ICommand MakeMoneyCommand
        {
            get
            {
                return new MvxCommand(this.ToMakeMoney);
            }
        }

        /// <summary>
        /// Also run by ToMakeMoney, so the popup is closed before navigating away.
        /// </summary>
        public ICommand GotItCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    BalanceNotEnoughDialog.ClosePopupCommand.Execute(null);
                });
            }
        }

        #region Methods
        public InComeViewModel()
        {
            this.InitializeHeader();
            // Reloads both requests every time the view appears, so the figures refresh after
            // returning from a child page.
            ViewWillAppearCommand = new MvxCommand(async () => await LoadDataAsync());
        }

        private void InitializeHeader()
        {
            this.Header = new HeaderViewModel();
            this.Header.Title = "我的收益";
            this.Header.HeaderLeft = "\ue676";
            this.Header.HeaderLeftCommand = new MvxCommand(() =>
            {
                this.Close(this);
            });
            this.Header.HeaderRight = "\ue672";
            this.Header.HeaderRightCommand = new MvxCommand(() =>
            {
                this.ShowViewModel<ExpNounsViewModel>();
            });
        }

        private async Task LoadDataAsync()
        {
            var resultIncome = await HttpTools.RequestAsync<ResultBase<AgentIncome>>(new Helper.AppUrl("/agent/account/income"));

            // If the request returns null or carries no data, every property keeps its previous
            // value.
            if (resultIncome != null && resultIncome.data != null)
            {
                this.InCome = resultIncome.data.EnableWithraw;
                this.BlockAccount = resultIncome.data.FreezeAmount;
                this.AccumulateIncome = resultIncome.data.InCome;
                this.SaleAmount = resultIncome.data.SaleAmount;
                this.WithdrawAmount = resultIncome.data.Settling;
                // For example, Settling 0 gives the grey default and Settling 12.5 gives the
                // highlight color.
                this.WithdrawAmountColor = resultIncome.data.Settling > 0 ? activeColor : defaultColor;
            }

            var resultShop = await HttpTools.RequestAsync<ResultBase<AgentShop>>(new Helper.AppUrl("/Agent/Shop/ShopInfo"));

            Agents agents;
            // Only the certification flag depends on this second request. The agents local is not
            // used after this block.
            if (resultShop != null && (resultShop.data != null && resultShop.data.AgentInfo != null))
            {
                agents = resultShop.data.AgentInfo;

                // Both the ID card and the real name must be non-blank. Either one empty or
                // whitespace counts as uncertified.
                hasCertificate = !string.IsNullOrWhiteSpace(agents.IdCard) && !string.IsNullOrWhiteSpace(agents.RealName);
            }
        }

        private void ToMakeMoney()
        {
            this.GotItCommand.Execute(null);

            var bundle = new Dictionary<string, string>
			{
				{"NavigationView", "HomeView"}
			};

            // Sends a presentation hint whose bundle names HomeView, leaving the actual switch to
            // whichever presenter handles NavigationPresentationHint.
            this.ChangePresentation(new NavigationPresentationHint(bundle));
        }

        private void OnWithdraw()
        {
            // Uses the last loaded balance. For example, InCome 4.99 opens the popup, while 5.00
            // goes on to the certification check.
            if (this.InCome < MINIMUM_AMOUNT)
            {
                this.BalanceNotEnoughDialog.ShowPopupCommand.Execute(null);
            }
            else
            {
                // Uncertified agents are sent to certification instead of the withdraw page.
                if (this.hasCertificate)
                {
                    ShowViewModel<WithdrawViewModel>();
                }
                else
                {
                    ShowViewModel<CertificationViewModel>();
                }
            }
        }
        #endregion
    }
}
