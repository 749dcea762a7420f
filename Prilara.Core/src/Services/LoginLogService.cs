/*
 * Stores login records in a SQLite table keyed by user id and keeps one row per login name through
 * SaveOrUpdate. For an unknown name it inserts a new record. Otherwise it overwrites the password,
 * app version and time of the existing row, and both paths stamp the device's current app version.
 * GetOneRow returns the latest login, and Insert, Update, Delete, GetAll and Count pass straight
 * through to the connection.
 */
using System;
using System.Collections.Generic;
using Cirrious.MvvmCross.Plugins.Sqlite;
using Prilara.Core.Helper;
using System.Linq;

namespace Prilara.Core.Services
{
    [Table("LoginRecord")]
    public class LoginLog
    {
        [PrimaryKey]
        public long UserId
        {
            get;
            set;
        }

        /// <summary>
        /// 登录账号
        /// </summary>
        [MaxLength(50)]
        public string LoginName
        {
            get;
            set;
        }


        public string Password
        {
            get;
            set;
        }

        public DateTime LoginTime
        {
            get;
            set;
        }

        public string AppVersion
        {
            get;
            set;
        }
    }

    public class LoginLogService : ILoginLogService
    {

        private readonly IDevice device;

        private readonly ISQLiteConnection _connection;

        /// <summary>
        /// p2 defaults to null, and whatever it holds is written to Password on both paths, so a
        /// null replaces any earlier value.
        /// </summary>
        public bool SaveOrUpdate(long p1, string phoneNum, string p2 = null)
        {
            // The lookup is by LoginName, not by the UserId key, so on the update path p1 is
            // ignored and the row keeps the UserId from its first save.
            var item = _connection.Table<LoginLog>().FirstOrDefault(x => x.LoginName == phoneNum);

            if (item == null)
            {
                item = new LoginLog
                {
                    UserId = p1,
                    LoginName = phoneNum,
                    Password = p2,
                    LoginTime = DateTime.Now,
                    AppVersion = device.AppVersion
                };
                return _connection.Insert(item) > 0;
            }

            // Update finds the row by its UserId primary key, which comes from the row found
            // above.
            item.LoginName = phoneNum;
            item.Password = p2;
            item.AppVersion = device.AppVersion;
            item.LoginTime = DateTime.Now;
            return _connection.Update(item) > 0;
        }

        public LoginLogService(ISQLiteConnectionFactory factory, IDevice _device)
        {
            device = _device;
            _connection = factory.Create(Config.SqlName);
            _connection.CreateTable<LoginLog>();
        }

        public void Delete(LoginLog data)
        {
            _connection.Delete(data);
        }


        public int Count
        {
            get
            {
                return _connection.Table<LoginLog>().Count();
            }
        }


        public List<LoginLog> GetAll()
        {
            return _connection.Table<LoginLog>().ToList();
        }

        public int Insert(LoginLog data)
        {
            return _connection.Insert(data);
        }

        public int Update(LoginLog data)
        {
            return _connection.Update(data);
        }

        public LoginLog GetOneRow()
        {
            // Orders by LoginTime, newest first, and returns null when the table is empty.
            return _connection.Table<LoginLog>().OrderByDescending(x => x.LoginTime).FirstOrDefault();
        }
    }

}
