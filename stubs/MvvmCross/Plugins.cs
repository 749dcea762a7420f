// Stand-in for MvvmCross 3's plugins (Messenger, PictureChooser, Visibility, Color, Sqlite, File, DownloadCache),
// which can't be had here. Each plugin's PluginLoader registers its services when a bootstrap action loads it.
// The Sqlite plugin hands on to sqlite-net-pcl; the tables' [Table], [PrimaryKey] and [MaxLength] are sqlite-net's own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Plugins;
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

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
        }
    }

    /// <summary>Delivers each published message to the subscribers of its type, in the publisher's thread.</summary>
    public class MvxMessengerHub : IMvxMessenger
    {
        /// <summary>
        /// Holds each delivery action strongly until Unsubscribe removes it, whereas MvvmCross's
        /// messenger subscribes weakly by default, so there the caller must keep the token alive or
        /// the subscription can vanish.
        /// </summary>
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

    /// <summary>The device's gallery and camera hand back the host's next picture; without one the request ends as cancelled.</summary>
    public class MvxPictureChooserTask : IMvxPictureChooserTask
    {
        /// <summary>Stand-in only: asked on each request for the picture file to hand back (null: the user cancels).</summary>
        public static Func<string> NextPicture;

        public void ChoosePictureFromLibrary(int maxPixelDimension, int percentQuality, Action<Stream> pictureAvailable, Action assumeCancelled)
        {
            var file = NextPicture == null ? null : NextPicture();
            // maxPixelDimension and percentQuality are ignored, so the file's bytes come back
            // unchanged, where MvvmCross scales the picture down and re-encodes it as JPEG at that
            // quality.
            if (file != null)
                pictureAvailable(new MemoryStream(System.IO.File.ReadAllBytes(file)));
            else if (assumeCancelled != null)
                assumeCancelled();
        }

        public void TakePicture(int maxPixelDimension, int percentQuality, Action<Stream> pictureAvailable, Action assumeCancelled)
        {
            // Draws on the same NextPicture source as a library request, where MvvmCross opens the
            // device camera.
            ChoosePictureFromLibrary(maxPixelDimension, percentQuality, pictureAvailable, assumeCancelled);
        }
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            Mvx.RegisterSingleton<IMvxPictureChooserTask>(new MvxPictureChooserTask());
        }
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

        /// <summary>A bool is itself; null, an empty string and a zero number are false; any other object
        /// gives defaultValue.</summary>
        protected bool IsATrueValue(object value, object parameter, bool defaultValue)
        {
            if (value is bool)
                return (bool)value;
            if (value == null)
                return false;
            var text = value as string;
            if (text != null)
                return text.Length > 0;
            if (value is IConvertible && !(value is char) && !(value is DateTime) && !value.GetType().IsEnum)
                return System.Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
            return defaultValue;
        }
    }

    /// <summary>"Visibility": a true value shows, anything else collapses.</summary>
    public class MvxVisibilityValueConverter : MvxBaseVisibilityValueConverter<object>
    {
        protected override MvxVisibility Convert(object value, object parameter, CultureInfo culture)
        {
            return IsATrueValue(value, parameter, true) ? MvxVisibility.Visible : MvxVisibility.Collapsed;
        }
    }

    /// <summary>"InvertedVisibility": a true value collapses, anything else shows.</summary>
    public class MvxInvertedVisibilityValueConverter : MvxBaseVisibilityValueConverter<object>
    {
        protected override MvxVisibility Convert(object value, object parameter, CultureInfo culture)
        {
            return IsATrueValue(value, parameter, true) ? MvxVisibility.Collapsed : MvxVisibility.Visible;
        }
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            var registry = MvxValueConverterRegistry.EnsureRegistered();
            registry.AddOrOverwrite("Visibility", new MvxVisibilityValueConverter());
            registry.AddOrOverwrite("InvertedVisibility", new MvxInvertedVisibilityValueConverter());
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

    /// <summary>Nothing to register: the bindings hand MvxColor values on as they are.</summary>
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
        }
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

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            Mvx.RegisterSingleton<ISQLiteConnectionFactory>(new MvxSqliteConnectionFactory());
        }
    }

    /// <summary>Opens the named database file in the app's data folder (the working folder here) with sqlite-net.</summary>
    public class MvxSqliteConnectionFactory : ISQLiteConnectionFactory
    {
        public ISQLiteConnection Create(string address)
        {
            // The address goes to sqlite-net as given, so a bare file name lands in the working
            // folder, while MvvmCross first joins it to the platform's data folder.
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
                // sqlite-net's own result is dropped and 0 is always returned, where MvvmCross
                // hands that result on.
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

namespace Cirrious.MvvmCross.Plugins.File
{
    /// <summary>Files under the app's own folder, named by paths relative to it.</summary>
    public interface IMvxFileStore
    {
        bool Exists(string path);
        void EnsureFolderExists(string folderPath);
        string NativePath(string path);
        void WriteFile(string path, IEnumerable<byte> contents);
        void DeleteFile(string path);
    }

    /// <summary>Keeps the files in a "files" folder beside the program (the app's files folder on a device).</summary>
    public class MvxFileStore : IMvxFileStore
    {
        readonly string root;

        public MvxFileStore(string root)
        {
            this.root = root;
        }

        public bool Exists(string path)
        {
            return System.IO.File.Exists(NativePath(path));
        }

        public void EnsureFolderExists(string folderPath)
        {
            Directory.CreateDirectory(NativePath(folderPath));
        }

        public string NativePath(string path)
        {
            return Path.Combine(root, path ?? string.Empty);
        }

        public void WriteFile(string path, IEnumerable<byte> contents)
        {
            var full = NativePath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            System.IO.File.WriteAllBytes(full, contents.ToArray());
        }

        public void DeleteFile(string path)
        {
            var full = NativePath(path);
            if (System.IO.File.Exists(full))
                System.IO.File.Delete(full);
        }
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            Mvx.RegisterSingleton<IMvxFileStore>(new MvxFileStore(Path.Combine(AppContext.BaseDirectory, "files")));
        }
    }
}

namespace Cirrious.MvvmCross.Plugins.DownloadCache
{
    using Cirrious.MvvmCross.Plugins.File;

    public interface IMvxHttpFileDownloader
    {
        void RequestDownload(string url, string downloadPath, Action success, Action<Exception> error);
    }

    /// <summary>Downloads with HttpClient in the background and writes the body to the file store.</summary>
    public class MvxHttpFileDownloader : IMvxHttpFileDownloader
    {
        static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        public void RequestDownload(string url, string downloadPath, Action success, Action<Exception> error)
        {
            Task.Run(async () =>
            {
                try
                {
                    var bytes = await Client.GetByteArrayAsync(url).ConfigureAwait(false);
                    Mvx.Resolve<IMvxFileStore>().WriteFile(downloadPath, bytes);
                }
                catch (Exception e)
                {
                    if (error != null)
                        error(e);
                    return;
                }
                if (success != null)
                    success();
            });
        }
    }

    /// <summary>Gives the local file for an http address, downloading it the first time it is asked for.</summary>
    public interface IMvxFileDownloadCache
    {
        void RequestLocalFilePath(string httpSource, Action<string> success, Action<Exception> error);
    }

    public class MvxFileDownloadCache : IMvxFileDownloadCache
    {
        const string CacheFolder = "_DownloadCache";

        public void RequestLocalFilePath(string httpSource, Action<string> success, Action<Exception> error)
        {
            var store = Mvx.Resolve<IMvxFileStore>();
            // Names the cached file by the hex SHA-1 of the address's UTF-8 bytes and keeps no
            // index, size limit or expiry, so a file stays until it is deleted, whereas
            // MvvmCross's cache tracks its entries and prunes old or surplus files.
            var hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(httpSource));
            var name = Path.Combine(CacheFolder, Convert.ToHexString(hash));
            if (store.Exists(name))
            {
                success(store.NativePath(name));
                return;
            }
            // A second request for the same address made before the first download ends starts
            // another download, where MvvmCross joins such requests and calls back each waiting
            // caller from one download.
            Mvx.Resolve<IMvxHttpFileDownloader>().RequestDownload(httpSource, name, () => success(store.NativePath(name)), error);
        }
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            MvxPluginManager.EnsurePluginLoaded<File.PluginLoader>();
            Mvx.RegisterSingleton<IMvxHttpFileDownloader>(new MvxHttpFileDownloader());
            Mvx.RegisterSingleton<IMvxFileDownloadCache>(new MvxFileDownloadCache());
        }
    }
}
