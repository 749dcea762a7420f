/*
 * Binds a settlement account for the current agent after an SMS code check. Init can prefill the
 * name and account. GetAuthCodeCommand asks the server to send a code and then runs a 60-second
 * countdown on the button. SubmitCommand checks the three inputs and posts them. Both commands use
 * IsHandling as their can-execute condition, and btnToNomarl clears it.
 */
namespace Prilara.Core.ViewModels
{
    using Cirrious.CrossCore;
    using Cirrious.MvvmCross.ViewModels;
    using Cynovio.Temai.AppModel;
    using System;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Prilara.Core.Helper;
    using Prilara.Core.Services;
    public class ChangeCashAccountViewModel : ViewModelBase
    {
        string _authCode;
        string accountName;
        string account;
        string getAuthCodeButtonText = "获取验证码";
        /// <summary>
        /// These are the code button's starting values. btnToNomarl restores them after a failed
        /// request or when the countdown ends.
        /// </summary>
        bool getAuthCodeButtonEnabled = true;

        public ChangeCashAccountViewModel()
        {
            this.MakeDefaultHeader("换绑提现账户");
        }
        /// <summary>
        /// MvvmCross matches navigation parameters to these arguments by name. The setters raise
        /// change notifications, so bound fields show the values.
        /// </summary>
        public void Init(string accountname, string account)
        {
            this.AccountName = accountname;
            this.Account = account;
        }
        public String AuthCode
        {
            get { return _authCode; }
            set { _authCode = value; RaisePropertyChanged(() => AuthCode); }
        }
        public string AccountName
        {
            get { return accountName; }
            set { accountName = value; RaisePropertyChanged(() => AccountName); }
        }
        public string Account
        {
            get { return account; }
            set { account = value; RaisePropertyChanged(() => Account); }
        }


        public string GetAuthCodeButtonText
        {
            get { return getAuthCodeButtonText; }
            set { getAuthCodeButtonText = value; RaisePropertyChanged(() => GetAuthCodeButtonText); }
        }
        public bool GetAuthCodeButtonEnabled
        {
            get { return getAuthCodeButtonEnabled; }
            set { getAuthCodeButtonEnabled = value; RaisePropertyChanged(() => GetAuthCodeButtonEnabled); }
        }
        private async void GetAuthCode()
        {
            // The button is disabled before the request is awaited and stays off until btnToNomarl
            // runs.
            this.GetAuthCodeButtonText = "正在发送...";
            this.GetAuthCodeButtonEnabled = false;

            var result = await HttpTools.RequestAsync<ResultBase>(new Helper.AppUrl("/agent/account/sendsettlesmscode"));
            if (null == result) { Mvx.Resolve<IMessager>().Alert("网络请求失败"); this.btnToNomarl(); }
            else if (!result.success)
            {
                Mvx.Resolve<IMessager>().Alert(result.msg);
                this.btnToNomarl();
            }
            else
            {
                // Each tick subtracts one before setting the label, so it reads 59 after one
                // second and 0 after 60 ticks. On that tick the button is reset and the callback
                // returns false; every earlier tick returns true.
                var oneMinute = 60;
                Mvx.Resolve<IDevice>().StartTimer(TimeSpan.FromSeconds(1d), () =>
                {
                    oneMinute--;
                    this.GetAuthCodeButtonText = "已发送(" + oneMinute + ")";
                    if (0 >= oneMinute)
                    {
                        this.btnToNomarl();
                        return false;
                    }
                    return true;
                });
            }

        }

        public ICommand GetAuthCodeCommand
        {
            get
            {
                // A new command is built on each read, and it can execute only while IsHandling is
                // false.
                return new MvxCommand(this.GetAuthCode, () => !this.IsHandling);
            }
        }
       
        public ICommand SubmitCommand
        {
            get
            {
                return new MvxCommand(this.Submit, () => !this.IsHandling);
            }
        }

        private async void Submit()
        {
            // Fields are checked in the order code, account, name, and only the first empty one is
            // reported.
            if (this.IsHandling) return;
            if (string.IsNullOrEmpty(this.AuthCode)) { Mvx.Resolve<IMessager>().Alert("请输入验证码"); return; }
            if (string.IsNullOrEmpty(this.Account)) { Mvx.Resolve<IMessager>().Alert("请输入支付宝账户"); return; }
            if (string.IsNullOrEmpty(this.AccountName)) { Mvx.Resolve<IMessager>().Alert("请输入账户姓名"); return; }
            

            this.IsHandling = true;

            // Only the code is trimmed. Account and name are sent as typed, and settleaccounttype
            // is always 1.
            var ddd = new AppUrl("/agent/account/bindsettleaccount", "smscode=" + _authCode.Trim(), "settleaccounttype=1", "account=" + account, "realname=" + accountName);
            var result = await HttpTools.RequestAsync<ResultBase>(ddd);
            this.AnalysisHttpRequestResults(result, async () =>
            {
                Mvx.Resolve<IMessager>().Alert(result.msg);
                await Task.Delay(TimeSpan.FromSeconds(2));
                this.Close(this);
            });

            this.IsHandling = false;

        }
        void btnToNomarl()
        {
            this.IsHandling = false;
            this.GetAuthCodeButtonText = "获取验证码";
            this.GetAuthCodeButtonEnabled = true;
        }
    }


}
