/*
 * Records product ids in a SQLite table where the id is the primary key, so each id is stored
 * once. Save rejects 0, reports true without writing for an id that is already present, and
 * inserts otherwise. GetAll returns every stored id.
 */
using System.Collections.Generic;
using System.Linq;

namespace Prilara.Core.Services
{
    using Cirrious.MvvmCross.Plugins.Sqlite;
    using Prilara.Core.Helper;

    [Table(nameof(RecommedProduct))]
    public class RecommedProduct
    {
        [PrimaryKey]
        public int ProductId
        {
            get;
            set;
        }

    }


    public class RecommedProductService : IRecommedProductService
    {

        private readonly IDevice device;

        private readonly ISQLiteConnection _connection;

        public RecommedProductService(ISQLiteConnectionFactory factory, IDevice _device)
        {
            device = _device;
            _connection = factory.Create(Config.SqlName);
            _connection.CreateTable<RecommedProduct>();
        }


        public List<int> GetAll()
        {
            // All rows are loaded into memory before the ids are projected, and no order is
            // imposed.
            return _connection.Table<RecommedProduct>().ToList().Select(x => x.ProductId).ToList();
        }


        public bool Save(int productid)
        {
            // For example, Save(0) returns false without touching the table. Save(15) inserts on
            // the first call and returns true on the second without inserting.
            if (productid == 0)
            {
                return false;
            }

            var item = _connection.Table<RecommedProduct>().FirstOrDefault(x => x.ProductId == productid);

            if (item != null)
            {
                //数据已存在，不需要再保存
                return true;
            }

            return _connection.Insert(new RecommedProduct
            {
                ProductId = productid
            }) > 0;
        }
    }
}
