/*
 * Drives a withdrawal screen: whenever ViewWillAppearCommand runs it fetches shop info, shows the
 * withdrawable amount, and shows the settlement account with an icon and color matching its type.
 * SubmitEnable is true only for the Alipay and WeChat account types; it sets the submit button
 * colors and also decides whether tapping the account opens the account-change screen. Submitting
 * posts the amount and the stored account type, alerts the server's message, and on success closes
 * the screen after two seconds. IsHandling stops a second submit from starting while one is
 * pending.
 */
namespace Prilara.Core.ViewModels
{
    using Cirrious.CrossCore.UI;
    using Cirrious.MvvmCross.ViewModels;
    using Cynovio.Temai.AppModel;
    using System;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Prilara.Core.Helper;
    using Prilara.Core.Services;

    public class WithdrawViewModel : ViewModelBase
    {
        /// <summary>
        /// Characters from the Unicode private-use range, assigned to CashAccountLogo for Alipay
        /// and WeChat accounts respectively.
        /// </summary>
        private const string alipayLogo = "\ue62a";
        private const string weixinLogo = "\ue62f";
        private readonly IMessager messager;
        private decimal money;
        private bool submitEnable;
        private MvxColor cashAccountLogoColor;
        private string cashAccountLogo;
        private string cashAccount;
        private MvxColor submitTitleColor;
        private MvxColor submitBackgroundColor;
        /// <summary>
        /// Integer form of the loaded settlement account type, sent back unchanged as
        /// settleaccounttype on submit; it stays 0 until a load finds AgentInfo.
        /// </summary>
        private int accountType;
        /// <summary>
        /// Logo colors for each account type, copied into CashAccountLogoColor by LoadDataAsync.
        /// </summary>
        private MvxColor alipayLogoColor = new MvxColor(0, 171, 241);
        private MvxColor weixinLogoColor = new MvxColor(81, 195, 50);

        public WithdrawViewModel(IMessager messager)
        {
            this.messager = messager;
            this.MakeDefaultHeader("提现");

            // The load is tied to this command rather than run here, so data refreshes each time
            // the view executes the command, not just once at construction.
            this.ViewWillAppearCommand = new MvxCommand(async () =>
            {
                await this.LoadDataAsync();
            });
        }

        #region 属性

        public decimal Money
        {
            get
            {
                return this.money;
            }

            set
            {
                this.money = value;
                this.RaisePropertyChanged(() => this.Money);
            }
        }

        public bool SubmitEnable
        {
            get
            {
                return this.submitEnable;
            }

            // The flag is raised first, then the colors are recomputed; set it through this
            // property, not the field, or the button colors will not follow.
            set
            {
                this.submitEnable = value;
                this.RaisePropertyChanged(() => this.SubmitEnable);
                this.UpdateSubmitEnable();
            }
        }

        /// <summary>
        /// Enabled gives a pink background with white text; disabled gives light gray with darker
        /// gray text.
        /// </summary>
        private void UpdateSubmitEnable()
        {
            if (this.submitEnable)
            {
                this.SubmitBackgroundColor = new MvxColor(232, 35, 102);
                this.SubmitTitleColor = new MvxColor(255, 255, 255);
            }
            else
            {
                this.SubmitBackgroundColor = new MvxColor(226, 226, 226);
                this.SubmitTitleColor = new MvxColor(170, 170, 170);
            }
        }

        public MvxColor CashAccountLogoColor
        {
            get
            {
                return this.cashAccountLogoColor;
            }

            set
            {
                this.cashAccountLogoColor = value;
                this.RaisePropertyChanged(() => this.CashAccountLogoColor);
            }
        }

        public string CashAccountLogo
        {
            get
            {
                return this.cashAccountLogo;
            }

            set
            {
                this.cashAccountLogo = value;
                this.RaisePropertyChanged(() => this.CashAccountLogo);
            }
        }

        public string CashAccount
        {
            get
            {
                return this.cashAccount;
            }

            set
            {
                this.cashAccount = value;
                this.RaisePropertyChanged(() => this.CashAccount);
            }
        }

        public MvxColor SubmitTitleColor
        {
            get
            {
                return this.submitTitleColor;
            }

            set
            {
                this.submitTitleColor = value;
                this.RaisePropertyChanged(() => this.SubmitTitleColor);
            }
        }

        public MvxColor SubmitBackgroundColor
        {
            get
            {
                return this.submitBackgroundColor;
            }

            set
            {
                this.submitBackgroundColor = value;
                this.RaisePropertyChanged(() => this.SubmitBackgroundColor);
            }
        }

        /// <summary>
        /// Each read builds a new MvxCommand instance.
        /// </summary>
        public ICommand WithdrawAccountCommand
        {
            get
            {
                return new MvxCommand(this.UdpateWithdrawAccount);
            }
        }

        public ICommand SubmitCommand
        {
            get
            {
                return new MvxCommand(async () => await this.Submit());
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// Opens the account-change screen only while SubmitEnable is false, which is before the
        /// first load completes or when the loaded account type is unsupported; with a valid
        /// account the tap does nothing.
        /// </summary>
        private void UdpateWithdrawAccount()
        {
            if (!this.SubmitEnable)
            {
                this.ShowViewModel<ChangeCashAccountViewModel>();
            }
        }

        /// <summary>
        /// Passes the result and an update callback to AnalysisHttpRequestResults; inside the
        /// callback, null data changes nothing, and null AgentInfo updates only Money.
        /// </summary>
        private async Task LoadDataAsync()
        {
            var url = new AppUrl("/Agent/Shop/ShopInfo");
            var result = await HttpTools.RequestAsync<ResultBase<AgentShop>>(url);
            this.AnalysisHttpRequestResults(result, () =>
            {
                if (result.data != null)
                {
                    this.Money = result.data.EnableWithraw;
                    if (result.data.AgentInfo != null)
                    {
                        // Stored before the switch, so accountType holds the raw value in every
                        // branch, including the default one.
                        this.accountType = (int)result.data.AgentInfo.SettleAccountType;
                        switch (result.data.AgentInfo.SettleAccountType)
                        {
                            case EnumPayWayModel.Alipay: //支付宝
                                this.CashAccountLogoColor = this.alipayLogoColor;
                                this.CashAccountLogo = alipayLogo;
                                this.CashAccount = result.data.AgentInfo.AlipayAccount;
                                this.SubmitEnable = true;
                                break;
                            case EnumPayWayModel.WxPay: //微信
                                this.CashAccountLogoColor = this.weixinLogoColor;
                                this.CashAccountLogo = weixinLogo;
                                this.CashAccount = result.data.AgentInfo.AlipayAccount;
                                this.SubmitEnable = true;
                                break;
                            // Any other type clears the logo and account text, paints the logo
                            // white and turns SubmitEnable off, which re-enables opening the
                            // change screen.
                            default:
                                this.CashAccountLogoColor = new MvxColor(255, 255, 255, 255);
                                this.CashAccountLogo = "";
                                this.CashAccount = "";
                                this.SubmitEnable = false;
                                break;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// When IsHandling is already true the method returns at once, so repeated taps during a
        /// pending request send nothing; the amount and account type go out as two formatted
        /// key=value arguments.
        /// </summary>
        private async Task Submit()
        {
            if (!this.IsHandling)
            {
                this.IsHandling = true;
                var url = new AppUrl("/agent/account/settleself");
                var result = await HttpTools.RequestAsync<ResultBase<bool>>(url, string.Format("amount={0}", Money), string.Format("settleaccounttype={0}", this.accountType));
                // A null result counts as a network failure; otherwise the server's msg is shown
                // whether or not the request succeeded.
                if (result == null)
                {
                    this.messager.Alert("网络请求失败");
                }
                else if (result.success)
                {
                    this.messager.Alert(result.msg);
                    // IsHandling stays true during this two-second wait, so the success alert
                    // shows and no new submit can start before Close removes the screen.
                    await Task.Delay(TimeSpan.FromSeconds(2));
                    this.Close(this);
                }
                else
                {
                    this.messager.Alert(result.msg);
                }

                // Cleared after every branch so a later tap can submit again.
                this.IsHandling = false;
            }
        }
        #endregion
    }
}
