/*
 * Records, for each app version, whether the app is being opened for the first time, in a SQLite
 * table of InstallInfo rows looked up by version. FirstInstall passes the device's current version
 * to Get. The first lookup for a version writes a false flag and returns true, so later lookups
 * for that version return false.
 */
using Cirrious.MvvmCross.Plugins.Sqlite;
using System;
using System.Linq;
using Prilara.Core.Helper;

namespace Prilara.Core.Services
{
    public class FirstInstallService : IFirstInstallService
    {
        private readonly IDevice device;

        private readonly ISQLiteConnection _connection;

        public FirstInstallService(ISQLiteConnectionFactory factory, IDevice _device)
        {
            device = _device;
            _connection = factory.Create(Config.SqlName);
            _connection.CreateTable<InstallInfo>();
        }

        private bool SaveOrUpdateCache(string version, bool isFirstIn)
        {
            var cn = _connection;
            var item = cn.Table<InstallInfo>().FirstOrDefault(x => x.Version == version);
            if (item == null)
            {
                item = new InstallInfo
                {
                    Version = version,
                    FirstInstall = isFirstIn
                };
                return cn.Insert(item) > 0;
            }
            else
            {
                item.Version = version;
                item.FirstInstall = isFirstIn;
                return cn.Update(item) > 0;
            }
        }

        public bool FirstInstall
        {
            get
            {
                // Reading the property writes a row the first time, so two reads in a row give
                // true and then false.
                return CheckFirstInstall();
            }
        }

        private bool CheckFirstInstall()
        {
            var version = device.AppVersion;
            return Get(version);
        }

        public bool Get(string version)
        {
            var cn = _connection;

            var item = cn.Table<InstallInfo>().FirstOrDefault(x => x.Version == version);

            if (item == null)
            {
                // For example, the first call with "1.2" finds no row, stores FirstInstall = false
                // and returns true, and the next call returns false. True is returned even if the
                // save fails.
                SaveOrUpdateCache(version, false);
                return true;
            }
            return item.FirstInstall;
        }
    }
}
