/*
 * Backs the version page. On construction it asks the server for the latest version, compares it
 * with the installed one, and sets a check message and a current-version label. The label is
 * marked Beta when the configured host is not the release host. VersionClickCommand is a hidden
 * switch: seven taps while not on the test host toggle Config.BaseHost. While on the test host,
 * taps only repeat a reminder, at most once every five seconds.
 */
using System;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore;
using Prilara.Core.Helper;
using Prilara.Core.Services;
using Cynovio.Temai.AppModel;

namespace Prilara.Core.ViewModels
{
    /// <summary>
    /// 版本信息
    /// </summary>
    public class VersionInfoViewModel : ViewModelBase
    {
        private readonly IMessager messager;
        private readonly IDevice device;
        public VersionInfoViewModel(IMessager msg, IDevice dev)
        {
            Header = new HeaderViewModel();
            Header.Title = "版本信息";
            Header.HeaderLeft = "\uE676";
            Header.HeaderLeftCommand = new MvxCommand(() => Close(this));
            messager = msg;
            device = dev;
            GetVersion();
        }
        string versioncheckmsg = "已为最新版本";
        public string VersionCheckMsg
        {
            get { return versioncheckmsg; }
            set { versioncheckmsg = value; RaisePropertyChanged(() => VersionCheckMsg); }
        }
        private string version;
        public string Version
        {
            get { return version; }
            set { version = value; this.RaisePropertyChanged(() => Version); }
        }
        /// <summary>
        /// Runs unawaited from the constructor, so the labels update only when the request
        /// finishes. A null result shows an alert and then falls through to the up-to-date message.
        /// </summary>
        private async void GetVersion()
        {
            VersionCheckMsg = "正在检查版本...";
            var result = await HttpTools.RequestAsync<ResultBase<VersionInfo>>(new AppUrl("/public/version"));
            if (result == null)
            {
                messager.Alert("您的网络状况不甚佳");
            }
            // A CompareVersion result above zero means the server version is newer than
            // device.AppVersion.
            if (result != null && ExtTools.CompareVersion(result.data.Version, device.AppVersion) > 0)
            {
                VersionCheckMsg = string.Format("新版本({0}),去查看", result.data.Version);
            }
            else
            {
                VersionCheckMsg = "已是最新版本";
            }

            if (Config.BaseHost == "app.shop.example")
            {
                Version = "当前版本: " + device.AppVersion;
            }
            else
            {
                Version = "当前版本: " + device.AppVersion + " Beta";
            }
        }

        private int clickCount = 0;
        /// <summary>
        /// Starts at construction time, so on the test host no reminder appears for taps within
        /// five seconds of opening the page.
        /// </summary>
        private DateTime ClickTime = DateTime.Now;
        public ICommand VersionClickCommand
        {
            get { return new MvxCommand(VersionClick); }
        }

        private void VersionClick()
        {
            // On the test host, taps are never counted and the method returns before the switch
            // logic.
            if (Config.BaseHost == "apptest.shop.example")
            {
                if ((DateTime.Now - ClickTime).TotalSeconds >= 5)
                {
                    ClickTime = DateTime.Now;
                    Mvx.Resolve<IMessager>().Alert("您已经切换到内部测试环境,重新启动后自动恢复正式环境");
                }
                return;
            }
            else
            {
                clickCount++;
            }
            // Three taps give a hint. The count keeps rising to seven, where the host flips and
            // the count resets to zero.
            if (clickCount==3)
            {
                Mvx.Resolve<IMessager>().Alert("继续点击切换到内部测试环境");
            }
            if (clickCount == 7)
            {
                if (Config.BaseHost == "app.shop.example")
                {
                    Config.BaseHost = "apptest.shop.example";
                    Version = "当前版本: " + device.AppVersion + " Beta";
                    Mvx.Resolve<IMessager>().Alert("已切换到内部测试环境");
                }
                else
                {
                    Config.BaseHost = "app.shop.example";
                    Mvx.Resolve<IMessager>().Alert("已切换到正式环境");
                }
                clickCount = 0;
            }
        }
    }
}
