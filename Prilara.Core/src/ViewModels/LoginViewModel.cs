/*
 * Runs the login screen. On construction it clears the stored token and user id, then fills the
 * form from the single saved login record. Login posts phone and password to /account/tryloginapp.
 * A success, or one of three step error codes, saves the record through UpdateLoginStatus and
 * opens the main screen or one of the Baoming screens; any other failure shows the server message.
 * UpdateLoginStatus copies the returned id and msg into Config and then reports device details to
 * /account/login.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Visibility;
using Cirrious.MvvmCross.Plugins.Color;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Prilara.Core.Messenger;
using System.Net.Http;
using Cirrious.MvvmCross.Plugins.Sqlite;
using Prilara.Core.Helper;
using Cynovio.Temai.AppModel;
using Prilara.Core.Services;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.PictureChooser;

namespace Prilara.Core.ViewModels
{
    public class LoginViewModel : ViewModelBase
    {
        private readonly IDevice device;
        private readonly ILoginLogService _loginLogService;
        private readonly IMessager messager;

        private string userName;
        public string UserName
        {
            get { return userName; }
            set
            {
                // The login name is capped at 11 characters through OnUserNameChanged, and null
                // becomes an empty string.
                userName = OnUserNameChanged(value);
                RaisePropertyChanged(() => UserName);
            }
        }

        private string OnUserNameChanged(string value)
        {
            string text = value;
            if (string.IsNullOrEmpty(text))
                text = "";

            // For example, a 12-digit entry keeps only its first 11 characters.
            if (text.Length > 11)
                text = text.Remove(11);

            return text;
        }

        private string userPwd;
        public string UserPwd
        {
            get { return userPwd; }
            set
            {
                // The password has no length cap, unlike UserName.
                userPwd = value;
                RaisePropertyChanged(() => UserPwd);
            }
        }

        private string loginButtonText = "登 录";

        public string LoginButtonText
        {
            get { return loginButtonText; }
            set
            {
                loginButtonText = value;
                RaisePropertyChanged(() => LoginButtonText);
            }
        }

        public ICommand LoginCommand { get; set; }
        public ICommand RegistCommand { get; set; }
        public ICommand ForgotPwdCommand { get; set; }

        public LoginViewModel(ILoginLogService loginLog, IDevice dce, IMessager message)
        {
            _loginLogService = loginLog;
            device = dce;
            messager = message;

            // InitData runs before the commands are created; the saved name and password go
            // through the property setters, so the name is capped there too.
            InitData();

            LoginButtonText = "登 录";

            Header = new HeaderViewModel();
            Header.Title = "美女时钟友店";

            LoginCommand = new MvxCommand(Login);
            RegistCommand = new MvxCommand(Regist);
            ForgotPwdCommand = new MvxCommand(ForgotPwd);
        }

        private void OnBaomingSendLoginName(BaomingSendLoginName obj)
        {
            // Goes through the UserName setter, so the received name is also capped at 11
            // characters.
            UserName = obj.LoginName;
        }

        private void InitData()
        {
            // Config.TokenKey and LoginUserId are reset each time this view model is built, before
            // the saved record is read.
            Config.TokenKey = "";
            Config.LoginUserId = 0;

            var loginlog = _loginLogService.GetOneRow();
            if (loginlog != null)
            {
                UserName = loginlog.LoginName;
                // The password is decrypted only when one was stored; a blank stored value leaves
                // UserPwd unchanged.
                if (!string.IsNullOrWhiteSpace(loginlog.Password))
                {
                    UserPwd = loginlog.Password.Decrypt();
                }
            }
        }

        private async void Login()
        {
            #region verify
            // Ignores a tap while a login is already pending; IsHandling is set just below and
            // cleared in the navi region on every path after the request.
            if (IsHandling)
                return;

            if (string.IsNullOrEmpty(UserName))
            {
                messager.Alert("请输入手机号");
                return;
            }

            if (string.IsNullOrEmpty(UserPwd))
            {
                messager.Alert("请输入密码");
                return;
            }
            #endregion
            #region do login
            IsHandling = true;
            LoginButtonText = "登录中...";
            
            var loginresult = await HttpTools.RequestAsync<ResultBase<long>>(ExtTools.ToAppUrlWithToken("/account/tryloginapp"),
                                                             "phone=" + UserName,
                                                             "pwd=" + UserPwd);
            #endregion

            #region process
            if (loginresult == null)
            {
                messager.Alert("您的网络状况不甚佳");
            }
            else if (!loginresult.success)
            {
                // ERROR_Step1 to ERROR_Step3 each still record the login and open a different
                // screen; only Step1 passes the phone as a navigation parameter.
                switch (loginresult.errorcode)
                {
                    case ErrorCode.ERROR_Step1://1300:
                        UpdateLoginStatus(loginresult, UserName);
                        ShowViewModel<BaomingViewModel>(new Dictionary<string, string>
                            { { "phone", UserName } });
                        break;
                    case ErrorCode.ERROR_Step2://1301:
                        UpdateLoginStatus(loginresult, UserName);
                        ShowViewModel<BaomingSuccessViewModel>();
                        break;
                    case ErrorCode.ERROR_Step3://1302:
                        UpdateLoginStatus(loginresult, UserName);
                        ShowViewModel<BaomingFailViewModel>();
                        break;
                    default:
                        messager.Alert(loginresult.msg);
                        break;
                }
            }
            #endregion
            #region navi
            // On success the button text stays on its in-progress value because the view moves to
            // MainViewModel; every other outcome restores the button text.
            if (loginresult != null && loginresult.success)
            {
                UpdateLoginStatus(loginresult, UserName);
                ShowViewModel<MainViewModel>();
                IsHandling = false;
            }
            else
            {
                LoginButtonText = "登 录";
                IsHandling = false;
            }
            #endregion
        }

        private void UpdateLoginStatus(ResultBase<long> loginresult, string phoneNum)
        {
            // The record is saved whatever data holds, with the password passed through Encrypt.
            // Config is updated only when data is non-zero and msg has text, and msg is stored as
            // the token.
            _loginLogService.SaveOrUpdate(loginresult.data, phoneNum, UserPwd.Encrypt());

            if (loginresult.data != 0 && !string.IsNullOrWhiteSpace(loginresult.msg))
            {
                Config.LoginUserId = loginresult.data;
                Config.TokenKey = loginresult.msg;

                // The returned Task is not awaited, so the device report runs alongside the
                // navigation that follows.
                UpdateStatusOnServer();
            }
        }

        private Task UpdateStatusOnServer()
        {
            // Sends the device id and device token, plus the device info with the app version
            // appended after a comma in that same field.
            return HttpTools.RequestAsync(
                new AppUrl("/account/login",
                           "deviceid=" + device.DeviceId,
                           "deviceToken=" + device.DeviceToken,
                           "deviceinfo=" + device.DeviceInfo + ",appversion=" + device.AppVersion));
        }

        private void Regist()
        {
            ShowViewModel<RegisterViewModel>();
        }

        private void ForgotPwd()
        {
            ShowViewModel<ForgotPwdViewModel>();
        }
    }
}
