/*
 * Keeps a SQLite history of entered text with one row per input time. Insert skips text that is
 * already among the six newest rows, and GetTopTen returns those six rows, newest first. Count
 * counts every row, and ClearAll deletes the rows one at a time.
 */
using Cirrious.MvvmCross.Plugins.Sqlite;
using System;
using System.Collections.Generic;
using System.Linq;
using Prilara.Core.Helper;

namespace Prilara.Core.Services
{
    [Table(nameof(InputHistory))]
    public class InputHistory
    {
        /// <summary>
        /// Because the time is the key, two entries with the same timestamp cannot both be stored.
        /// </summary>
        [PrimaryKey]
        public DateTime InputTime
        {
            get;
            set;
        }

        public string Content
        {
            get;
            set;
        }
    }

    public class InputHistoryService : IInputHistoryService
    {
        readonly ISQLiteConnection _connection;

        public InputHistoryService(ISQLiteConnectionFactory factory)
        {
            _connection = factory.Create(Config.SqlName);
            _connection.CreateTable<InputHistory>();
        }


        public int Insert(InputHistory data)
        {
            // Only the six newest rows are checked, so an older row with the same Content does not
            // block the insert. A skipped insert returns 0.
            var count = GetTopTen().Where(x => x.Content == data.Content).Count();

            if (count > 0)
            {
                return 0;
            }

            return _connection.Insert(data);
        }

        public List<InputHistory> GetTopTen()
        {
            return _connection.Table<InputHistory>().OrderByDescending(x => x.InputTime).Take(6).ToList();
        }

        public int Count
        {
            get
            {
                return _connection.Table<InputHistory>().Count();
            }
        }

        public void ClearAll()
        {
            var list = _connection.Table<InputHistory>().ToList();
            foreach (var item in list)
            {
                _connection.Delete(item);
            }
        }
    }
}
