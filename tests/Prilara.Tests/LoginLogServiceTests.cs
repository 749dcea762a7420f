/*
 * Checks that LoginLogService, on its own SQLite file, returns the most recently saved login. It
 * also checks that saving an existing user again updates that user's row instead of adding a new
 * one.
 */
using System;
using System.IO;
using System.Threading;
using Cirrious.MvvmCross.Plugins.Sqlite;
using Prilara.Core.Helper;
using Prilara.Core.Services;
using Xunit;

namespace Prilara.Tests
{
    public class LoginLogServiceTests
    {
        /// <summary>
        /// The device values are fixed, and the timer and SMS calls do nothing, so the service runs
        /// without a platform.
        /// </summary>
        class Device : IDevice
        {
            public void OpenUri(string uri) { }
            public string AppVersion { get { return "1.0"; } }
            public string DeviceId { get { return "test-device"; } }
            public string DeviceInfo { get { return "test"; } }
            public string SystemVersion { get { return "1"; } }
            public string DeviceToken { get { return "token"; } }
            public string DeviceName { get { return "test"; } }
            public void StartTimer(TimeSpan interval, Func<bool> callBack) { }
            public void SendSMS(string body) { }
            public int ScreenWidth { get { return 480; } }
            public int ScreenHeight { get { return 800; } }
        }

        [Fact]
        public void GetOneRow_returns_the_latest_login()
        {
            // A new file per run, so no rows from earlier runs count.
            Config.SqlName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            var service = new LoginLogService(new MvxSqliteConnectionFactory(), new Device());

            service.SaveOrUpdate(1, "13800000001", "a".Encrypt());
            // The pause keeps the two saves' times apart, so it is clear which one is latest.
            Thread.Sleep(10);
            service.SaveOrUpdate(2, "13800000002", "b".Encrypt());
            Assert.Equal(2, service.GetOneRow().UserId);

            Thread.Sleep(10);
            service.SaveOrUpdate(1, "13800000001", "c".Encrypt());
            // A second service on the same file reads the saved rows. The second save for user 1
            // replaced its password and made it the latest, while the count stays at two users.
            var latest = new LoginLogService(new MvxSqliteConnectionFactory(), new Device()).GetOneRow();
            Assert.Equal("13800000001", latest.LoginName);
            Assert.Equal("c", latest.Password.Decrypt());
            Assert.Equal(2, service.Count);
        }
    }
}
