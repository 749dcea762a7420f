// Stand-in for the app's backend, which can't be had: /public/* - the background poll, my-centre
// menus and ads, error reports (printed), version info. No token needed.

using System;
using System.Linq;
using Cynovio.Temai.AppModel;
using Microsoft.AspNetCore.Builder;
using static Prilara.Server.Endpoints;

namespace Prilara.Server
{
    internal static class PublicEndpoints
    {
        public static void Map(WebApplication app)
        {
            Endpoints.Map(app, "/public/RequestTask", RequestTask);
            Endpoints.Map(app, "/public/mycentermenus", MyCenterMenus);
            Endpoints.Map(app, "/public/mycenterads", call => Ok(Ads(call.Store.MyCenter.Ads, call)));
            Endpoints.Map(app, "/public/logerror", LogError);
            Endpoints.Map(app, "/public/version", Version);
        }

        /// <summary>
        /// deviceToken -> the session of the account on that device and its counts, offline once the
        /// account has logged in on another device. No account on the device gives
        /// LoginStatus.UserId 0 (the app then publishes nothing).
        /// </summary>
        private static ResultBase RequestTask(Call call)
        {
            var store = call.Store;
            var deviceToken = call.Get("deviceToken");
            var account = store.FindByDeviceToken(deviceToken) ?? store.LastUserOn(deviceToken);
            if (account == null)
                return Ok(new RequestTaskModel { LoginStatus = new AppStatus() });

            var onSale = store.Products.Where(p => !p.IsDelete && account.ShopProductIds.Contains(p.ProductId)).Count();
            var addable = store.Products.Where(p => !p.IsDelete && !p.IsSellOut && !account.ShopProductIds.Contains(p.ProductId)).Count();
            return Ok(new RequestTaskModel
            {
                ProductAddableCount = addable,
                ProductOnsaleCount = onSale,
                MessageWaitReadCount = store.VisiblePosts().Count(p => store.IsUnread(p, account)),
                OrderWaitPayCount = account.Orders.Count(o => o.Status == EnumOrderStatusModel.WaitPay),
                ShopCartCount = account.Cart.Sum(c => c.Count),
                Income = (double)account.Shop.InCome,
                SaleAmount = (double)account.Shop.SaleAmount,
                LoginStatus = account.StatusOn(deviceToken)
            });
        }

        private static ResultBase MyCenterMenus(Call call)
        {
            return Ok(call.Store.MyCenter.Menus.Select(m => new APPMenu
            {
                Id = m.Id,
                PId = m.PId,
                Name = m.Name,
                Link = call.Abs(m.Link),
                LinkType = m.LinkType
            }).ToList());
        }

        /// <summary>
        /// msg -> kept and printed. LogHelper sends the exception text unencoded, so "&amp;" in it
        /// would split the form: a body starting with "msg=" is taken whole.
        /// </summary>
        private static ResultBase LogError(Call call)
        {
            var msg = call.Body.StartsWith("msg=") ? Uri.UnescapeDataString(call.Body.Substring(4)) : call.Get("msg");
            call.Store.ErrorLogs.Add(msg);
            Console.WriteLine("[logerror] " + msg);
            return Ok();
        }

        private static ResultBase Version(Call call)
        {
            var version = Json.Clone(call.Store.Version);
            version.AndroidUrl = call.Abs(version.AndroidUrl);
            version.IOSUrl = call.Abs(version.IOSUrl);
            return Ok(version);
        }
    }
}
