/*
 * Shows the withdrawal account name and number passed in by navigation and lets the user open
 * ChangeCashAccountViewModel to edit them. After that screen has been opened once, each time this
 * view appears it fetches the shop info and copies the Alipay name and account from the agent info
 * into the bound properties.
 */
using System;
using System.Collections.Generic;
using Cirrious.MvvmCross.ViewModels;
using System.Windows.Input;
using Prilara.Core.Helper;

namespace Prilara.Core.ViewModels
{
    public class CashAccountInfoViewModel : ViewModelBase
    {
        public CashAccountInfoViewModel()
        {
            MakeDefaultHeader("提现账户");
            // Refresh runs on the view-appear hook, so the values are reloaded when the user
            // returns from the change screen.
            ViewWillAppearCommand = new MvxCommand(Update);
        }

        public void Init(string accountname, string account)
        {
            AccountName = accountname;
            Account = account;
        }

        /// <summary>
        /// Set only when the change screen is opened; it stays true, so every later appearance of
        /// this view refetches.
        /// </summary>
        bool canUpdate;

        string accountName;

        public string AccountName
        {
            get { return accountName; }
            set { accountName = value; RaisePropertyChanged(() => AccountName); }
        }

        string account;

        public string Account
        {
            get { return account; }
            set { account = value; RaisePropertyChanged(() => Account); }
        }

        public ICommand ChangedAlipayCommand
        {
            get
            {
                return new MvxCommand(ToChangedAlipay);
            }
        }

        void ToChangedAlipay()
        {
            canUpdate = true;
            // Passes the current values as navigation parameters to the change screen.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("accountname", accountName);
            dic.Add("account", account);
            ShowViewModel<ChangeCashAccountViewModel>(dic);
        }

        async void Update()
        {
            if (!canUpdate) return;

            AppUrl url = new AppUrl("/Agent/Shop/ShopInfo");
            var result = await HttpTools.RequestAsync<Cynovio.Temai.AppModel.ResultBase<Cynovio.Temai.AppModel.AgentShop>>(url);

            AnalysisHttpRequestResults(result, () =>
                {
                    // Copies the values only when AgentInfo is present; otherwise the shown values
                    // remain.
                    if (result.data.AgentInfo != null)
                    {
                        Account = result.data.AgentInfo.AlipayAccount;
                        AccountName = result.data.AgentInfo.AlipayName;
                    }
                });
        }
    }
}
