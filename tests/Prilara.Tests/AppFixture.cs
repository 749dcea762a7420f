using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content.PM;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.MvvmCross.Droid.Views;
using Com.Alipay.Sdk.App;
using Com.Tencent.MM.Sdk.Openapi;
using Microsoft.AspNetCore.Builder;
using Prilara.Core.Helper;
using Prilara.Core.Services;
using Prilara.Droid.Services;
using Prilara.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Prilara.Tests
{
    /// <summary>
    /// The backend stand-in on a free port of 127.0.0.1, and the app started on it as Android does: Setup on the
    /// application context, then the MainLauncher activity, each test on a device of its own (a fresh data folder).
    /// </summary>
    public class AppFixture : IDisposable
    {
        static readonly string[] DevicePackages = PackageManager.OtherPackages.ToArray();

        public WebApplication Server { get; private set; }
        public Launcher.Launcher Launcher { get; private set; }

        public AppFixture()
        {
            Server = PrilaraServer.Start(0);
            Launcher = new Launcher.Launcher();
        }

        public Store Store
        {
            get { return PrilaraServer.StoreOf(Server); }
        }

        /// <summary>A new install: the app's data in a new folder, Setup run anew, no screen left open.</summary>
        public void Install()
        {
            CloseAll();
            EndBackgroundPoll();
            var folder = Path.Combine(Path.GetTempPath(), "prilara-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            Config.SqlName = Path.Combine(folder, "Prilara.db");
            // A new install knows no login, but this process keeps the last test's user: the start would report the
            // device as that user's, offline on a fresh server, and the running poll would log the next login out.
            Config.LoginUserId = 0;
            // The device as it comes: the share and wallet clients on it (read before they are cleared), the wallets
            // paying nothing.
            var device = DevicePackages;
            PackageManager.OtherPackages.Clear();
            PackageManager.OtherPackages.AddRange(device);
            PayTask.AnswerPaid = false;
            WXAPIFactory.AnswerPaid = false;
            new Prilara.Droid.Setup(Application.Context).Initialize();
        }

        /// <summary>Starts the app again on the same device, as after it was closed.</summary>
        public void Start()
        {
            CloseAll();
            Launcher.Start(PrilaraServer.BaseHost(Server));
        }

        /// <summary>The first start of a new install: through the guide, logged in as the seeded agent, its alerts read.</summary>
        public void LogIn()
        {
            Start();
            Launcher.Tap("EnterCommand");
            Launcher.Type("UserName", "13800000001");
            Launcher.Type("UserPwd", "abc123");
            Launcher.Tap("LoginCommand");
            Launcher.TakeMessages();
        }

        /// <summary>
        /// On a device a new install runs in a new process, without the last one's background poll; here Setup runs
        /// again in the same process, so that poll is stopped and Prilara.Droid's flag of one poll a process is cleared.
        /// </summary>
        static void EndBackgroundPoll()
        {
            IPrilaraBgService poll;
            if (Mvx.TryResolve(out poll))
            {
                poll.SetTask(null);
                poll.StopService();
            }
            typeof(PrilaraBgService).GetField("TaskHasStarted", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        }

        static void CloseAll()
        {
            IMvxAndroidCurrentTopActivity top;
            if (!Mvx.TryResolve(out top))
                return;
            foreach (var activity in ((MvxAndroidLifetimeMonitor)top).Activities)
                activity.Finish();
        }

        public void Dispose()
        {
            Server.StopAsync().GetAwaiter().GetResult();
        }
    }
}
