/*
 * Drives a phone-number registration screen: four bound text fields are clipped to fixed lengths
 * as they are set, one command requests an SMS code and another submits the account. GetAuthCode
 * first asks the server whether the phone is already registered, then requests the code and runs a
 * 60-tick countdown on the button through the device timer. Next validates the fields in a fixed
 * order, posts the registration, stores the returned user id and token in Config, records the
 * login and sends device details. It then opens a screen chosen by the response's error code.
 * IsHandling is shared by both flows and gates the code command.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class RegisterViewModel : ViewModelBase
    {

        private readonly IMessager messager;
        private readonly IDevice device;
        private readonly ILoginLogService _loginLogService;

        public RegisterViewModel(IMessager message, ILoginLogService loginLog, IDevice dce)
        {

            messager = message;
            device = dce;
            _loginLogService = loginLog;

            Header = new HeaderViewModel();
            Header.Title = "注册";
            Header.HeaderLeft = "\uE62E";
            Header.HeaderLeftCommand = new MvxCommand(() => Close(this));

            NextCommand = new MvxCommand(Next);
            // The code command's can-execute test reads IsHandling, so it reports false from the
            // moment a request starts until btnToNomarl or the exist-check branch clears the flag.
            // That includes the whole countdown.
            GetAuthCodeCommand = new MvxCommand(GetAuthCode, () => !this.IsHandling);

        }

        private string phone;
        public string Phone 
        { 
            get
            {
                return phone;
            }
            set
            {
                //将点击值赋予属性
                phone = OnLangthChanged(value,11);
                //如果需要改变UI，通知属性的属性已经更改
                RaisePropertyChanged(() => Phone);
            }
        }

        private string authCode;
        public string AuthCode 
        { 
            get
            {
                return authCode;
            }
            set
            {
                // Caps the code at 6 characters; Phone is capped at 11, and both password fields
                // at 20.
                authCode = OnLangthChanged(value, 6);
                RaisePropertyChanged(() => AuthCode);
            } 
        
        }

        private string pwd;
        public string Pwd 
        { 
            get
            {
                return pwd;
            }
            set
            {
                pwd = OnLangthChanged(value, 20);
                RaisePropertyChanged(() => Pwd);
            }
        
        }

        private string confirmPwd;
        public string ConfirmPwd 
        { 
            get
            {
                return confirmPwd;
            }
            set
            {
                confirmPwd = OnLangthChanged(value, 20);
                RaisePropertyChanged(() => ConfirmPwd);
            }
        
        }


        private string getAuthCodeButtonText = "获取验证码";
        public string GetAuthCodeButtonText 
        { 
            get
            {
                return getAuthCodeButtonText;
            }
            set
            {
                getAuthCodeButtonText = value;
                RaisePropertyChanged(() => GetAuthCodeButtonText);
            }
        }

        /// <summary>
        /// 监听输入框输入时间
        /// </summary>
        /// <param name="text">输入文本</param>
        /// <param name="maxlength">最大长度</param>
        /// <returns></returns>
        private string OnLangthChanged(string text, int maxlength)
        {
            //判断文本是否为空
            if (string.IsNullOrEmpty(text))
            {
                // A null or empty value is stored as "", so after any set the getters return a
                // non-null string. Before the first set, the backing fields are still null, which
                // is why callers test with IsNullOrEmpty.
                text = "";
            }
            //判断文本长度
            if (text.Length > maxlength)
            {
                // Remove keeps only the first maxlength characters; e.g. "123456789012" with
                // maxlength 11 becomes "12345678901".
                text = text.Remove(maxlength);

            }
            return text;
        }


        private bool getAuthCodeButtonEnabled = true;
        public bool GetAuthCodeButtonEnabled 
        { 
            get
            {
                return getAuthCodeButtonEnabled;
            }
            set
            {
                getAuthCodeButtonEnabled = value;
                RaisePropertyChanged(() => GetAuthCodeButtonEnabled);
            }
        }

        private string getAuthCodeButtonBackgroundColor = "#FFFFFF";
        public string GetAuthCodeButtonBackgroundColor 
        { 
            get
            {
                return getAuthCodeButtonBackgroundColor;
            }
            set
            {
                getAuthCodeButtonBackgroundColor = value;
                RaisePropertyChanged(() => GetAuthCodeButtonBackgroundColor);
            }
        
        }

        public ICommand GetAuthCodeCommand { get; set; }

        /// <summary>
        /// Because this is async void, exceptions from the awaited requests are not returned to the
        /// command that invoked it.
        /// </summary>
        public async void GetAuthCode()
        {

            if (string.IsNullOrEmpty(Phone))
            {
                messager.Alert("请输入手机号");
                return;
            }

            // A phone that fails Constants.Regex_Phone stops here before any request is made, and
            // IsHandling is not yet touched.
            if (!Regex.IsMatch(Phone, Constants.Regex_Phone))
            {
                messager.Alert("请输入正确的手机号");
                return;
            }

            IsHandling = true;
            var result = await HttpTools.RequestAsync<ResultBase<bool>>(new AppUrl("/account/exist?phone=" + Phone.Trim()));
            // Only a successful response with data true blocks the send. A null or unsuccessful
            // existence check falls through to requesting the SMS code.
            if (result !=null && result.success && result.data)
            {
                messager.Alert("您的手机号已经被注册");
                IsHandling = false;
                return;
            }

            // The button is put into its sending state before the second request, so repeated taps
            // can't fire while it is in flight.
            GetAuthCodeButtonText = "正在发送...";
            GetAuthCodeButtonEnabled = false;
            GetAuthCodeButtonBackgroundColor = "#D6DBE9";

            var ret = await HttpTools.RequestAsync<ResultBase>(new AppUrl("/account/sendsmscode?phone=" + Phone.Trim()));
            if (ret == null)
            {
                messager.Alert("网络请求失败");
                btnToNomarl();
                return;
            }
            else if (!ret.success)
            {
                btnToNomarl();
                return;
            }
            else 
            {
                // The callback runs once per second. The first tick shows "已发送(59)", and the
                // sixtieth shows 0, restores the button and returns false; earlier ticks return
                // true.
                var oneMinute = 60;
                device.StartTimer(TimeSpan.FromSeconds(1), () =>
                {
                    oneMinute -= 1;
                    GetAuthCodeButtonText = "已发送(" + oneMinute + ")";
                    if (oneMinute <= 0)
                    {
                        btnToNomarl();
                        return false;
                    }

                    return true;
                });
            }
        }

        /// <summary>
        /// Undoes both the sending state and the countdown state, and clears IsHandling so the code
        /// command can run again.
        /// </summary>
        private void btnToNomarl()
        {
            IsHandling = false;
            GetAuthCodeButtonText = "获取验证码";
            GetAuthCodeButtonEnabled = true;
            GetAuthCodeButtonBackgroundColor = "#FFFFFF";
        }

        public ICommand NextCommand { get; set; }
        /// <summary>
        /// Checks run in order: phone, code, password, confirmation, equality, then pattern. The
        /// first failure alerts and returns without touching IsHandling.
        /// </summary>
        private async void Next()
        {
            if (string.IsNullOrEmpty(Phone))
            {
                messager.Alert("请输入手机号");
                return;
            }
            else if (string.IsNullOrEmpty(AuthCode))
            {
                messager.Alert("请输入验证码");
                return;
            }
            else if (string.IsNullOrEmpty(Pwd))
            {
                messager.Alert("请输入密码");
                return;
            }
            else if (string.IsNullOrEmpty(ConfirmPwd))
            {
                messager.Alert("请输入确认密码");
                return;
            }
            else if (Pwd != ConfirmPwd)
            {
                messager.Alert("两次输入的密码不一致，请确认！");
                return;
            }
            else if (!Regex.IsMatch(ConfirmPwd, Constants.Regex_Pwd))
            {
                messager.Alert("密码由6-20位英文,数字,字符组成");
                return;
            }

            IsHandling = true;

            // Values are trimmed only here. The length caps and regex were applied to the
            // untrimmed text.
            var result = await HttpTools.RequestAsync<ResultBase<int>>(new AppUrl("/account/regist",
                "phone=" + Phone.Trim(),
                "smscode=" + AuthCode.Trim(),
                "pwd=" + Pwd.Trim()
                ));

            // Both failure paths clear IsHandling so the user can resubmit. On failure the
            // server's msg is shown directly.
            if (result == null)
            {
                messager.Alert("网络请求失败");
                IsHandling = false;
            }
            else if (result.success == false)
            {
                messager.Alert(result.msg);
                IsHandling = false;
            }
            else
            {
                // On success, data carries the new user id and msg carries the token; both are
                // kept in Config before the follow-up login call.
                Config.LoginUserId = result.data;
                Config.TokenKey = result.msg;
                _loginLogService.SaveOrUpdate(result.data, Phone, null);

                //同步设备信息,客户端->服务器
                await HttpTools.RequestAsync(new AppUrl("/account/login",
                    //设备ID
                    "deviceid=" + device.DeviceId,
                    //设备令牌
                    "deviceToken=" + device.DeviceToken,
                    //设备信息
                    "deviceinfo=" + device.DeviceInfo + ",appversion=" + device.AppVersion
                    ));

                // The error code picks the next screen even though the registration succeeded.
                // Step1 passes the phone as a navigation parameter.
                switch (result.errorcode)
                {
                    case ErrorCode.ERROR_Step1:
                        ShowViewModel<BaomingViewModel>(new Dictionary<string, string> { { "phone", Phone } });
                        break;
                    case ErrorCode.ERROR_Step2:
                        ShowViewModel<BaomingSuccessViewModel>();
                        break;
                    case ErrorCode.ERROR_Step3:
                        ShowViewModel<BaomingFailViewModel>();
                        break;
                    case ErrorCode.ERROR_Step4:
                        ShowViewModel<MainViewModel>();
                        break;
                    // Any other code leaves the user on this screen, with IsHandling cleared
                    // below.
                    default:
                        break;
                }

                IsHandling = false;
            }
        }
    }
}
