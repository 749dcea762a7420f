/*
 * Chooses the first screen when the app starts. After a first install it shows the navigation
 * screen. Otherwise a stored login record and a server status check choose between the main screen
 * and login. The constructor starts an async status request that CheckLogin may find unfinished,
 * and then CheckLogin repeats it synchronously. Start also reports the device token in the
 * background, with growing retry delays, whichever screen is shown.
 */
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;
using Prilara.Core.Helper;
using Prilara.Core.Services;
using Prilara.Core.ViewModels;
using Cynovio.Temai.AppModel;

namespace Prilara.Core
{
    public class PrilaraStart : MvxNavigatingObject, IMvxAppStart
    {
        private readonly IDevice device;
        private readonly ILoginLogService _loginLogService;
        private readonly IDeviceTokenService _DeviceTokenService;
        private readonly IFirstInstallService fis;
        /// <summary>
        /// Set by GetLoginInfo, which the constructor does not await; null means the request was
        /// skipped or has not finished.
        /// </summary>
        private ResultBase<AppStatus> appStatus;
        private LoginLog loginlog;

        public PrilaraStart(ILoginLogService lls, IDevice dev, IDeviceTokenService dts, IFirstInstallService f)
        {
            this._loginLogService = lls;
            this.device = dev;
            this._DeviceTokenService = dts;
            fis = f;

            GetLoginInfo();
        }

        public void Start(object hint = null)
        {
            this.CollectDeviceTokenTask();

            if (fis.FirstInstall)
            {
                ShowViewModel<AppNavigationViewModel>();
                return;
            }
            
            CheckLogin();
        }

        /// <summary>
        /// Because this is async void and not awaited, CheckLogin can run before appStatus is
        /// assigned.
        /// </summary>
        private async void GetLoginInfo()
        {
            loginlog = _loginLogService.GetOneRow();

            // A UserId of 0 counts as no logged-in user, so no status request is made.
            if ((loginlog != null) && (loginlog.UserId != 0))
                appStatus = await HttpTools.RequestAsync<ResultBase<AppStatus>>(new AppUrl("/account/GetAgentUserStatus", "userid=" + loginlog.UserId));

        }

        private void CheckLogin()
        {
            if (loginlog == null)
            {
                loginlog = _loginLogService.GetOneRow();
            }
            if (loginlog == null || loginlog.UserId == 0)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }
            else
            {
                Config.LoginUserId = loginlog.UserId;
            }

            // Falls back to a blocking request when the constructor's async request was skipped or
            // is still pending.
            if (appStatus == null)
            {
                appStatus = HttpTools.Request<ResultBase<AppStatus>>(new AppUrl("/account/GetAgentUserStatus", "userid=" + loginlog.UserId));
            }

            if (appStatus == null || appStatus.data == null || appStatus.data.UserId == 0)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }

            // A status recorded for a different device sends the user back to login.
            if (appStatus.data.DeviceId != device.DeviceId)
            {
                ShowViewModel<LoginViewModel>();
                return;
            }

            var datastatus = appStatus.data;
            // Only an online status with a non-blank token restores the session, and the token
            // goes into Config before the main screen opens.
            if (datastatus != null && datastatus.Online && !string.IsNullOrWhiteSpace(datastatus.Token))
            {
                Config.TokenKey = datastatus.Token;
                ShowViewModel<MainViewModel>();
                // Sends the device id, token and info to the login endpoint without waiting, and
                // ignores the result.
                this.UpdateStatusOnServer();
            }
            else
            {
                ShowViewModel<LoginViewModel>();
            }
        }

        async private void UpdateStatusOnServer()
        {
            await HttpTools.RequestAsync(new AppUrl("/account/login",
                "deviceid=" + device.DeviceId,
                "deviceToken=" + device.DeviceToken,
                "deviceinfo=" + device.DeviceInfo + ",appversion=" + device.AppVersion));
        }

        void CollectDeviceTokenTask()
        {
            Task.Run(async () =>
            {
                string deviceToken = await _DeviceTokenService.GetDeviceToken();
                if (string.IsNullOrWhiteSpace(deviceToken))
                    return;

                // The wait between tries grows by one second: 2 s after the first failure, 3 s
                // after the second, and up to 61 s after the sixtieth.
                for (int i = 0; i < 60; i++)   //如果返回null则表示通道未建立,则重试
                {
                    // The fetched token only decides whether reporting happens; the posted value
                    // comes from device.DeviceToken, and Config.LoginUserId is read again on each
                    // try.
                    var task = HttpTools.RequestAsync(new AppUrl("/account/CollectDeviceToken"), new string[]{
				                                                                                                    "deviceToken=" + device.DeviceToken,
				                                                                                                    "loginUserId=" + Config.LoginUserId,
				                                                                                                    "deviceinfo=" + device.DeviceInfo + ",appversion=" + device.AppVersion
			                                                                                                    });
                    var sn = await task;
                    if (sn != null)
                        break;

                    await Task.Delay(2000 + i * 1000);
                }
            });
        }
    }


}
