// Stand-in for MvvmCross 3's plugins (Messenger, PictureChooser, Visibility, Color, Sqlite), which can't be had here.
// The Sqlite plugin hands on to sqlite-net-pcl; the tables' [Table], [PrimaryKey] and [MaxLength] are sqlite-net's own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.UI;

namespace Cirrious.MvvmCross.Plugins.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; private set; }
    }

    public sealed class MvxSubscriptionToken
    {
        internal MvxSubscriptionToken(Type messageType)
        {
            MessageType = messageType;
        }

        internal Type MessageType { get; private set; }
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionId) where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    /// <summary>Delivers each published message to the subscribers of its type, in the publisher's thread.</summary>
    public class MvxMessengerHub : IMvxMessenger
    {
        readonly Dictionary<MvxSubscriptionToken, Action<MvxMessage>> subscriptions = new Dictionary<MvxSubscriptionToken, Action<MvxMessage>>();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            var token = new MvxSubscriptionToken(typeof(TMessage));
            lock (subscriptions) subscriptions[token] = m => deliveryAction((TMessage)m);
            return token;
        }

        public void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionId) where TMessage : MvxMessage
        {
            if (subscriptionId == null)
                return;
            lock (subscriptions) subscriptions.Remove(subscriptionId);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            List<Action<MvxMessage>> actions;
            lock (subscriptions)
                actions = subscriptions.Where(s => s.Key.MessageType.IsInstanceOfType(message)).Select(s => s.Value).ToList();
            foreach (var action in actions)
                action(message);
        }
    }
}

namespace Cirrious.MvvmCross.Plugins.PictureChooser
{
    public interface IMvxPictureChooserTask
    {
        void ChoosePictureFromLibrary(int maxPixelDimension, int percentQuality, Action<Stream> pictureAvailable, Action assumeCancelled);
        void TakePicture(int maxPixelDimension, int percentQuality, Action<Stream> pictureAvailable, Action assumeCancelled);
    }
}

namespace Cirrious.MvvmCross.Plugins.Visibility
{
    public abstract class MvxBaseVisibilityValueConverter<T> : MvxValueConverter<T, MvxVisibility>
    {
        protected override MvxVisibility Convert(T value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, parameter, culture);
        }

        protected abstract MvxVisibility Convert(T value, object parameter, CultureInfo culture);

        protected bool IsATrueValue(object value, object parameter, bool defaultValue)
        {
            return value is bool ? (bool)value : defaultValue;
        }
    }
}

namespace Cirrious.MvvmCross.Plugins.Color
{
    public abstract class MvxColorValueConverter<T> : MvxValueConverter<T, MvxColor>
    {
        protected override MvxColor Convert(T value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, parameter, culture);
        }

        protected abstract MvxColor Convert(T value, object parameter, CultureInfo culture);
    }
}

namespace Cirrious.MvvmCross.Plugins.Sqlite
{
    public interface ITableQuery<T> : IEnumerable<T> where T : new()
    {
        ITableQuery<T> OrderByDescending<TValue>(Expression<Func<T, TValue>> orderExpression);
        ITableQuery<T> Take(int count);
        T FirstOrDefault();
        T FirstOrDefault(Expression<Func<T, bool>> predicate);
        int Count();
    }

    public interface ISQLiteConnection : IDisposable
    {
        int CreateTable<T>() where T : new();
        ITableQuery<T> Table<T>() where T : new();
        int Insert(object obj);
        int Update(object obj);
        int Delete(object objectToDelete);
    }

    public interface ISQLiteConnectionFactory
    {
        ISQLiteConnection Create(string address);
    }

    /// <summary>Opens the named database file in the app's data folder (the working folder here) with sqlite-net.</summary>
    public class MvxSqliteConnectionFactory : ISQLiteConnectionFactory
    {
        public ISQLiteConnection Create(string address)
        {
            return new SqliteConnection(new SQLite.SQLiteConnection(address));
        }

        class SqliteConnection : ISQLiteConnection
        {
            readonly SQLite.SQLiteConnection connection;

            public SqliteConnection(SQLite.SQLiteConnection connection)
            {
                this.connection = connection;
            }

            public int CreateTable<T>() where T : new()
            {
                connection.CreateTable<T>();
                return 0;
            }

            public ITableQuery<T> Table<T>() where T : new()
            {
                return new TableQuery<T>(connection.Table<T>());
            }

            public int Insert(object obj)
            {
                return connection.Insert(obj);
            }

            public int Update(object obj)
            {
                return connection.Update(obj);
            }

            public int Delete(object objectToDelete)
            {
                return connection.Delete(objectToDelete);
            }

            public void Dispose()
            {
                connection.Dispose();
            }
        }

        class TableQuery<T> : ITableQuery<T> where T : new()
        {
            readonly SQLite.TableQuery<T> query;

            public TableQuery(SQLite.TableQuery<T> query)
            {
                this.query = query;
            }

            public ITableQuery<T> OrderByDescending<TValue>(Expression<Func<T, TValue>> orderExpression)
            {
                return new TableQuery<T>(query.OrderByDescending(orderExpression));
            }

            public ITableQuery<T> Take(int count)
            {
                return new TableQuery<T>(query.Take(count));
            }

            public T FirstOrDefault()
            {
                return query.FirstOrDefault();
            }

            public T FirstOrDefault(Expression<Func<T, bool>> predicate)
            {
                return query.FirstOrDefault(predicate);
            }

            public int Count()
            {
                return query.Count();
            }

            public IEnumerator<T> GetEnumerator()
            {
                return query.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
