/*
 * Builds observable collections of view-model wrappers from plain model lists. Each overload pairs
 * one model type with the view model passed to every wrapper, and keeps the list order. The
 * compiler picks the overload from the argument types; both HomeViewModel overloads differ only in
 * their list type. A separate method turns key/value pairs into tab wrappers.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Cynovio.Temai.AppModel;
using Prilara.Core.ViewModels;

namespace Prilara.Core.Converters
{
    public class WrapConverter
    {

        /// <summary>
        /// Wraps each message with its messages view model. The list must not be null, and an empty
        /// list gives an empty collection.
        /// </summary>
        public static ObservableCollection<MessageWrap> ConvertToWrapperClass(List<Message> list, MessagesViewModel parent)
        {

            var collection = new ObservableCollection<MessageWrap>();

            foreach (var item in list)
            {
                var wrap = new MessageWrap(item, parent);
                collection.Add(wrap);
            }

            return collection;

        }

        /// <summary>
        /// Wraps each activity product with the home view model that every wrapper shares.
        /// </summary>
        public static ObservableCollection<ActivityProductWrap> ConvertToWrapperClass(List<ActivityProduct> list, HomeViewModel parent)
        {

            var collection = new ObservableCollection<ActivityProductWrap>();

            foreach (var item in list)
            {
                var wrap = new ActivityProductWrap(item, parent);
                collection.Add(wrap);
            }

            return collection;

        }

        /// <summary>
        /// Wraps each product with the home view model. It is picked over the activity overload by
        /// the list's element type.
        /// </summary>
        public static ObservableCollection<ProductWrap> ConvertToWrapperClass(List<Product> list, HomeViewModel parent)
        {

            var collection = new ObservableCollection<ProductWrap>();

            foreach (var item in list)
            {
                var wrap = new ProductWrap(item, parent);
                collection.Add(wrap);
            }

            return collection;

        }

        /// <summary>
        /// Wraps each message reply with its message detail view model, keeping the reply order.
        /// </summary>
        public static ObservableCollection<MessageReplyWrap> ConvertToWrapperClass(List<MessageReply> list, MessageDetailViewModel parent)
        {

            var collection = new ObservableCollection<MessageReplyWrap>();

            foreach (var item in list)
            {
                var wrap = new MessageReplyWrap(item, parent);
                collection.Add(wrap);
            }

            return collection;

        }

        /// <summary>
        /// Wraps each banner string with the shop edit view model.
        /// </summary>
        public static ObservableCollection<BannerWrap> ConvertToWrapperClass(List<string> list, ShopEditViewModel parent)
        {

            var collection = new ObservableCollection<BannerWrap>();

            foreach (var item in list)
            {
                var wrap = new BannerWrap(item, parent);
                collection.Add(wrap);
            }

            return collection;

        }

        /// <summary>
        /// Builds one tab wrapper per pair from its integer key and string value, in list order.
        /// The list must not be null.
        /// </summary>
        public static ObservableCollection<TabsWrap> ConvertToTabsList(List<NameValuePair<int, string>> dic)
        {

            var collection = new ObservableCollection<TabsWrap>();

            foreach (var item in dic)
            {
                TabsWrap wrap = new TabsWrap(item.Key, item.Value);
                collection.Add(wrap);
            }

            return collection;

        }
    }
}
