/*
 * Drives a password-reset screen: four length-capped text fields, a verification-code button and a
 * submit command. GetAuthCode checks the phone, asks the server whether the number is registered
 * and requests an SMS code. It then runs a one-second device timer that counts the button text
 * down until btnToNomarl restores it. Submit checks the fields locally, posts phone, code and new
 * password to /account/findpwd, and closes the view two seconds after a success. IsHandling,
 * inherited from ViewModelBase, is set by both flows and is what GetAuthCodeCommand's can-execute
 * reads.
 */
using System;
using System.Windows.Input;
using Cirrious.MvvmCross.Plugins.Visibility;
using Cirrious.MvvmCross.Plugins.Color;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.Helper;
using Cynovio.Temai.AppModel;
using Prilara.Core.Services;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
namespace Prilara.Core.ViewModels
{
    public class ForgotPwdViewModel : ViewModelBase
    {
        private readonly IMessager messager;
        private readonly IDevice device;

        private string phone;
        public string Phone
        {
            get { return phone; }
            set
            {
                // Each field setter passes input through OnLangthChanged, so null becomes an empty
                // string and anything past 11 characters is cut before the binding is notified.
                phone = OnLangthChanged(value, 11);
                RaisePropertyChanged(() => Phone);
            }
        }
        private string authCode;
        public string AuthCode
        {
            get { return authCode; }
            set
            {
                // The verification code is capped at 6 characters in the same way.
                authCode = OnLangthChanged(value, 6);
                RaisePropertyChanged(() => AuthCode);
            }
        }
        private string pwd;
        public string Pwd
        {
            get { return pwd; }
            set
            {
                // Pwd and ConfirmPwd are capped at 20 characters, the same upper bound the Submit
                // alert states for the password pattern.
                pwd = OnLangthChanged(value, 20);
                RaisePropertyChanged(() => Pwd);
            }
        }
        private string confirmPwd;
        public string ConfirmPwd
        {
            get { return confirmPwd; }
            set
            {
                confirmPwd = OnLangthChanged(value, 20);
                RaisePropertyChanged(() => ConfirmPwd);
            }
        }
        /// <summary>
        /// These three button properties are changed together by GetAuthCode and reset together by
        /// btnToNomarl; their initial values equal the reset values.
        /// </summary>
        private string getAuthCodeButtonText = "获取验证码";
        public string GetAuthCodeButtonText
        {
            get { return getAuthCodeButtonText; }
            set
            {
                getAuthCodeButtonText = value;
                RaisePropertyChanged(() => GetAuthCodeButtonText);
            }
        }

        private bool getAuthCodeButtonEnabled = true;
        public bool GetAuthCodeButtonEnabled
        {
            get { return getAuthCodeButtonEnabled; }
            set
            {
                getAuthCodeButtonEnabled = value;
                RaisePropertyChanged(() => GetAuthCodeButtonEnabled);
            }
        }

        private string getAuthCodeButtonBackgroundColor = "#FFFFFF";
        public string GetAuthCodeButtonBackgroundColor
        {
            get { return getAuthCodeButtonBackgroundColor; }
            set
            {
                getAuthCodeButtonBackgroundColor = value;
                RaisePropertyChanged(() => GetAuthCodeButtonBackgroundColor);
            }
        }

        public ICommand GetAuthCodeCommand { get; set; }

        public ICommand SubmitCommand { get; set; }

        public ForgotPwdViewModel(IMessager message, IDevice dev)
        {
            messager = message;
            device = dev;

            Header = new HeaderViewModel();

            Header.Title = "修改密码";
            Header.HeaderLeft = "\uE62E";
            Header.HeaderLeftCommand = new MvxCommand(() => { Close(this); });
            SubmitCommand = new MvxCommand(Submit);
            // Can-execute reads IsHandling, which GetAuthCode sets before its first request and
            // clears on the unregistered-number path and in btnToNomarl.
            GetAuthCodeCommand = new MvxCommand(GetAuthCode, () => { return !this.IsHandling; });
        }

        public async void GetAuthCode()
        {
            #region verify
            // Checks run cheapest first: empty phone, then the Constants.Regex_Phone pattern, then
            // the server call. Each failure alerts and returns before any button state changes.
            if (string.IsNullOrEmpty(Phone))
            {
                messager.Alert("请输入手机号");
                return;
            }
            if (!Regex.IsMatch(Phone, Constants.Regex_Phone))
            {
                messager.Alert("请输入正确的手机号");
                return;
            }

            IsHandling = true;

            var checkresult = await HttpTools.RequestAsync<ResultBase<bool>>(
                new AppUrl("/account/exist?phone=" + Phone.Trim()));
            // Only a successful response whose data is false stops the flow here; a null or
            // unsuccessful existence check falls through and the code is still requested.
            if (checkresult != null && checkresult.success && !checkresult.data)
            {
                messager.Alert("您的手机号还没有注册!");
                IsHandling = false;
                return;
            }

            #endregion

            #region get auth code

            // The button is disabled and greyed before the SMS request, so it cannot be pressed
            // again while the send is in flight.
            GetAuthCodeButtonText = "正在发送...";
            GetAuthCodeButtonEnabled = false;
            GetAuthCodeButtonBackgroundColor = "#D6DBE9";

            var result = await HttpTools.RequestAsync<ResultBase>(
                new AppUrl("/account/sendsmscode?phone=" + Phone.Trim()));
            #endregion

            #region process

            if (result == null)
            {
                messager.Alert("网络请求失败");
                btnToNomarl();
                return;
            }

            // An unsuccessful send restores the button without showing any alert.
            if (!result.success)
            {
                btnToNomarl();
            }
            else
            {
                // The counter is captured by the timer callback. The first tick, after one second,
                // shows 59; at 0 the callback calls btnToNomarl and returns false, and on every
                // earlier tick it returns true. The button therefore stays disabled for about 60
                // seconds.
                int oneMinute = 60;
                device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    oneMinute--;

                    GetAuthCodeButtonText = "已发送(" + oneMinute + ")";
                    if (oneMinute <= 0)
                    {
                        btnToNomarl();
                        return false;
                    }
                    return true;
                });
            }
            #endregion
        }

        /// <summary>
        /// Restores the idle button look and clears IsHandling, so GetAuthCodeCommand can execute
        /// again.
        /// </summary>
        private void btnToNomarl()
        {
            IsHandling = false;
            GetAuthCodeButtonText = "获取验证码";
            GetAuthCodeButtonEnabled = true;
            GetAuthCodeButtonBackgroundColor = "#FFFFFF";
        }

        private async void Submit()
        {
            #region verify
            // Validation follows the order of the fields and stops at the first problem with one
            // alert.
            if (string.IsNullOrEmpty(Phone))
            {
                messager.Alert("请输入手机号");
                return;
            }
            if (string.IsNullOrEmpty(AuthCode))
            {
                messager.Alert("请输入验证码");
                return;
            }
            if (string.IsNullOrEmpty(Pwd))
            {
                messager.Alert("请输入密码");
                return;
            }
            if (string.IsNullOrEmpty(ConfirmPwd))
            {
                messager.Alert("请输入确认密码");
                return;
            }
            // The equality check comes before the pattern check, so only ConfirmPwd needs testing
            // against Constants.Regex_Pwd; Pwd holds the same text by then.
            if (Pwd != ConfirmPwd)
            {
                messager.Alert("两次输入的密码不一致，请确认！");
                return;
            }

            if (!Regex.IsMatch(ConfirmPwd, Constants.Regex_Pwd))
            {
                messager.Alert("密码由6-20位英文,数字,字符组成");
                return;
            }
            #endregion

            #region do forgotpwd

            // IsHandling is cleared once the request returns, so GetAuthCodeCommand's
            // can-execute recovers after a failure.
            IsHandling = true;

            // Phone, code and new password are each trimmed; ConfirmPwd is sent because it is the
            // value that was tested against the pattern.
            var url = new AppUrl("/account/findpwd", "phone=" + Phone.Trim(), "smscode=" + AuthCode.Trim(), "newpwd=" + ConfirmPwd.Trim());
            var result = await HttpTools.RequestAsync<ResultBase<int>>(url);
            IsHandling = false;

            #endregion

            #region process

            if (result == null)
            {
                messager.Alert("网络请求失败");
                return;
            }

            if (!result.success)
            {
                // When the server rejects the request, its own message is shown as given.
                messager.Alert(result.msg);
                return;
            }

            messager.Alert("修改成功，两秒后返回！");
            // The 2000 ms delay between the alert and Close matches the two seconds named in the
            // success message.
            await Task.Delay(2000);
            this.Close(this);

            #endregion
        }

        /// <summary>
        /// Normalizes bound text: null or empty becomes "", and longer input is cut at maxlength
        /// with Remove. For example, a 13-character paste with maxlength 11 keeps its first 11
        /// characters.
        /// </summary>
        string OnLangthChanged(string text, int maxlength)
        {
            if (string.IsNullOrEmpty(text))
                text = "";

            if (text.Length > maxlength)
                text = text.Remove(maxlength);

            return text;
        }

    }
}
