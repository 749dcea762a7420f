/*
 * Stores string values by name in a SQLite table, which the constructor creates. The constructor
 * assigns a static connection that both the static SaveOrUpdateCache and the instance Get read, so
 * a CacheService must be constructed before the static method is called. Saving inserts a row for
 * a new name or overwrites the row that has the same name.
 */
using Cirrious.MvvmCross.Plugins.Sqlite;
using System;
using System.Linq;
using Prilara.Core.Helper;

namespace Prilara.Core.Services
{
    [Table("DataCache")]
    public class Cache
    {
        /// <summary>
        /// As the primary key, the name maps to at most one row, so a second save updates that row
        /// instead of adding one.
        /// </summary>
        [MaxLength(50)]
        [PrimaryKey]
        public string CacheName
        {
            get;
            set;
        }

        public string CacheValue
        {
            get;
            set;
        }


    }

    public class CacheService : ICacheService
    {
        private readonly IDevice device;

        /// <summary>
        /// Static and shared by every instance, so each new CacheService replaces the connection
        /// all callers use.
        /// </summary>
        private static ISQLiteConnection _connection;

        public CacheService(ISQLiteConnectionFactory factory, IDevice _device)
        {
            device = _device;
            _connection = factory.Create(Config.SqlName);
            _connection.CreateTable<Cache>();
        }

        /// <summary>
        /// 保存缓存
        /// </summary>
        public static bool SaveOrUpdateCache(string cacheName, string cacheValue)
        {
            // Any exception from the lookup or the write is swallowed and reported as false.
            try
            {
                var cn = _connection;
                var item = cn.Table<Cache>().FirstOrDefault(x => x.CacheName == cacheName);
                if (item == null)
                {
                    item = new Cache
                    {
                        CacheName = cacheName,
                        CacheValue = cacheValue
                    };
                    // Insert returns the count of affected rows, so a result above zero means the
                    // row was stored.
                    return cn.Insert(item) > 0;
                }
                else
                {
                    item.CacheName = cacheName;
                    item.CacheValue = cacheValue;
                    return cn.Update(item) > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// 通关键字获取值
        /// </summary>
        public string Get(string cacheName)
        {
            var cn = _connection;

            var item = cn.Table<Cache>().FirstOrDefault(x => x.CacheName == cacheName);

            if (item == null)
            {
                // An unknown name yields an empty string, so callers cannot tell it apart from a
                // stored empty value.
                return "";
            }
            return item.CacheValue;
        }

    }

}
