/*
 * Resets the logged-in user's password using an SMS code sent to the login name. The header's
 * right button runs Submit and its left button closes the screen. GetAuthCode requests a code for
 * Config.User.LoginName and counts 60 seconds down on the button before btnToNomarl restores it.
 * Submit checks the code and password, posts them with the phone number, and closes the screen on
 * success. IsHandling guards Submit and gates GetAuthCodeCommand.
 */
namespace Prilara.Core.ViewModels
{
    using Cirrious.CrossCore;
    using Cirrious.MvvmCross.ViewModels;
    using Cynovio.Temai.AppModel;
    using System;
    using System.Text.RegularExpressions;
    using System.Windows.Input;
    using Prilara.Core.Helper;
    using Prilara.Core.Services;
    public class ChangePwdViewModel : ViewModelBase
    {
        string _authCode;
        string _pwd;
        string getAuthCodeButtonText = "获取验证码";
        bool getAuthCodeButtonEnabled = true;

        public ChangePwdViewModel()
        {
            Header = new HeaderViewModel();
            Header.Title = "修改密码";
            Header.HeaderRight = "确定";
            // This command has no can-execute check, so Submit's own IsHandling test is what
            // blocks a second submit.
            Header.HeaderRightCommand = new MvxCommand(Submit);
            Header.HeaderLeft = "\uE676";
            Header.HeaderLeftCommand = new MvxCommand(() => Close(this));
        }
        public String AuthCode
        {
            get { return _authCode; }
            set { _authCode = value; RaisePropertyChanged(() => AuthCode); }
        }
        public string Pwd
        {
            get { return _pwd; }
            set { _pwd = value; RaisePropertyChanged(() => Pwd); }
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
            this.GetAuthCodeButtonText = "正在发送...";
            this.GetAuthCodeButtonEnabled = false;

            // The login name goes into the query string untrimmed, while Submit trims it.
            var result = await HttpTools.RequestAsync<ResultBase>(new Helper.AppUrl("/account/sendsmscode?phone=" + Config.User.LoginName));
            if (null == result) { Mvx.Resolve<IMessager>().Alert("网络请求失败"); this.btnToNomarl(); }
            else if (!result.success)
            {
                Mvx.Resolve<IMessager>().Alert(result.msg);
                this.btnToNomarl();
            }
            else
            {
                // The label runs from 59 down to 0, one step per second. The 60th tick resets the
                // button and returns false.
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
                return new MvxCommand(this.GetAuthCode, () => !this.IsHandling);
            }
        }
        /// <summary>
        /// This also clears IsHandling, so a failed code request or a finished countdown re-enables
        /// GetAuthCodeCommand and Submit.
        /// </summary>
        void btnToNomarl()
        {
            this.IsHandling = false;
            this.GetAuthCodeButtonText = "获取验证码";
            this.GetAuthCodeButtonEnabled = true;
        }
        private async void Submit()
        {
            if (this.IsHandling) return;
            if (string.IsNullOrEmpty(this.AuthCode)) { Mvx.Resolve<IMessager>().Alert("请输入验证码"); return; }
            if (string.IsNullOrEmpty(this.Pwd)) { Mvx.Resolve<IMessager>().Alert("请输入密码"); return; }
            // The untrimmed Pwd is tested against Constants.Regex_Pwd, but the trimmed value is
            // what gets sent.
            if (!Regex.IsMatch(this.Pwd, Constants.Regex_Pwd)) { Mvx.Resolve<IMessager>().Alert("密码由6-20位英文,数字,字符组成"); return; }

            this.IsHandling = true;
            // Emptiness is checked before Trim, so a code made only of spaces passes the check and
            // is sent empty.
            var x = new AppUrl("/account/findpwd", "phone=" + Config.User.LoginName.Trim(), "smscode=" + _authCode.Trim(), "newpwd=" + _pwd.Trim());
            var result = await HttpTools.RequestAsync<Cynovio.Temai.AppModel.ResultBase<int>>(x);
            if (null == result) { Mvx.Resolve<IMessager>().Alert("网络请求失败"); }
            else if (!result.success)
            {
                Mvx.Resolve<IMessager>().Alert(result.msg);
            }
            else
            {
                Mvx.Resolve<IMessager>().Alert("修改成功!");

                // The success alert is raised before Close. On failure the screen stays open for
                // another try.
                this.Close(this);
            }
            // IsHandling is reset on every path after the request, whether it failed or succeeded.
            this.IsHandling = false;

        }

    }
}
