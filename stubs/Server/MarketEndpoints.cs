// Stand-in for the app's backend, which can't be had: the market - its products by category, name
// and kind, sorted and paged; a product's detail with its sizes; putting a product on my shop; the
// cart; the pay requests of an order waiting for payment; the server's pictures (what a page's
// "save image" link fetches). All but the pictures need a valid token.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Cynovio.Temai.AppModel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using static Prilara.Server.Endpoints;

namespace Prilara.Server
{
    public sealed partial class Store
    {
        /// <summary>The product ids of each home category (the keys of Home.Categories).</summary>
        public Dictionary<int, List<int>> CategoryProducts { get; set; } = new Dictionary<int, List<int>>();
    }

    /// <summary>A cart line: the product in one size (ModelTypeId, 0 for a product without sizes).</summary>
    public sealed partial class CartItem
    {
        public long PKID { get; set; }
        public int ModelTypeId { get; set; }
    }

    internal static class MarketEndpoints
    {
        /// <summary>The app's WeChat app id (its AppConstants.WxAppId) and the merchant the pay requests are for.</summary>
        private const string WeixinAppId = "YOUR_WX_APP_ID";
        private const string Merchant = "2088000000000001";

        /// <summary>Products on a page of a category or search list: few, so that the seeded lists have pages.</summary>
        private const int ListPageSize = 2;

        /// <summary>ishaitao: 0 the original products, 1 the imported ones (by their SystemLabel).</summary>
        private static readonly string[] Kinds = { "原创", "进口" };

        private static readonly Dictionary<string, Func<IEnumerable<Product>, IEnumerable<Product>>> Orders =
            new Dictionary<string, Func<IEnumerable<Product>, IEnumerable<Product>>>(StringComparer.OrdinalIgnoreCase)
            {
                // The default rule: what is to be had first, then the best sellers.
                { "DoubleRule", ps => ps.OrderBy(p => p.IsSellOut).ThenByDescending(p => p.PayCount + p.CountJobVirtualCount) },
                { "CreateTimeDesc", ps => ps.OrderByDescending(p => p.CreateTime) },
                // Profit is what the app shows: price less the agent's price.
                { "MinProfit", ps => ps.OrderBy(p => p.Price - p.AgentPrice) },
                { "MinProfitDesc", ps => ps.OrderByDescending(p => p.Price - p.AgentPrice) }
            };

        public static void Map(WebApplication app)
        {
            Endpoints.Map(app, "/product/load", Load, agent: true);
            Endpoints.Map(app, "/product/getjsonproductdetail", Detail, agent: true);
            Endpoints.Map(app, "/Product/AddToShop", AddToShop, agent: true);
            Endpoints.Map(app, "/shopcart/add/{userId}", AddToCart, agent: true);
            Endpoints.Map(app, "/pay/getalipayinfo", call => PayRequest(call, AlipayInfo), agent: true);
            Endpoints.Map(app, "/pay/genprepayreq", call => PayRequest(call, WeixinPrepay), agent: true);
            // The pictures in the server's img folder, whatever the query ("?_action=saveimg").
            app.MapGet("/img/{**path}", (string path) =>
            {
                var file = Path.Combine(app.Environment.ContentRootPath, "img", path);
                string type;
                return File.Exists(file) && new FileExtensionContentTypeProvider().TryGetContentType(file, out type)
                    ? Results.File(file, type)
                    : Results.NotFound();
            });
        }

        /// <summary>
        /// name (in the title), operlabel (a home category; 0 or less: all), ishaitao (-1 all, else an
        /// index of Kinds) or notContainsShopId (what that shop lacks), order (a key of Orders), pg ->
        /// a page of the market's products.
        /// </summary>
        private static ResultBase Load(Call call)
        {
            var store = call.Store;
            var products = store.Products.Where(p => !p.IsDelete);
            var name = call.Get("name").Trim();
            if (name.Length > 0)
                products = products.Where(p => p.Title.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0);

            var category = call.GetInt("operlabel");
            if (category > 0)
            {
                List<int> ids;
                if (!store.CategoryProducts.TryGetValue(category, out ids))
                    return Fail(ErrorCode.ERROR_ARGUMENT, "没有这个分类");
                products = products.Where(p => ids.Contains(p.ProductId));
            }

            if (call.Fields.ContainsKey("notContainsShopId"))
            {
                var owner = store.FindById(call.GetLong("notContainsShopId"));
                if (owner == null)
                    return Fail(ErrorCode.ERROR_ARGUMENT, "没有这个店铺");
                products = products.Where(p => !owner.ShopProductIds.Contains(p.ProductId));
            }
            else
            {
                var kind = call.GetInt("ishaitao", -1);
                if (kind < -1 || kind >= Kinds.Length)
                    return Fail(ErrorCode.ERROR_ARGUMENT, "筛选条件不正确");
                if (kind >= 0)
                    products = products.Where(p => p.SystemLabel == Kinds[kind]);
            }

            Func<IEnumerable<Product>, IEnumerable<Product>> order;
            if (!Orders.TryGetValue(call.Get("order"), out order))
                return Fail(ErrorCode.ERROR_ARGUMENT, "排序方式不正确");
            return Ok(Page(order(products).Select(p => ProductView(p, call)), call.GetInt("pg", 1), ListPageSize));
        }

        /// <summary>productid (the app adds fromMarket) -> the product with its sizes, and whether it is on the caller's shop.</summary>
        private static ResultBase Detail(Call call)
        {
            var product = FindProduct(call);
            if (product == null)
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "商品不存在");
            return Ok(new ProductModel
            {
                Product = ProductView(product, call),
                IsAdded = call.User.ShopProductIds.Contains(product.ProductId)
            });
        }

        /// <summary>productid -> the product is put on the caller's shop; data is its id.</summary>
        private static ResultBase AddToShop(Call call)
        {
            var product = FindProduct(call);
            if (product == null)
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "商品不存在");
            if (call.User.ShopProductIds.Contains(product.ProductId))
                return Fail(ErrorCode.ERROR_DATA_STATUS, "该商品已在您的店铺上架");
            if (product.IsSellOut)
                return Fail(ErrorCode.ERROR_DATA_STATUS, "该商品已售罄，不能上架");
            call.User.ShopProductIds.Add(product.ProductId);
            return Ok(product.ProductId, "上架成功");
        }

        /// <summary>
        /// userId (the caller's own), productid, modeltypeid (one of its sizes; 0 for a product without),
        /// count -> added to the caller's cart line of that product and size; data.pkid is the line.
        /// </summary>
        private static ResultBase AddToCart(Call call)
        {
            var account = call.User;
            if (call.GetLong("userId") != account.UserId)
                return Fail(ErrorCode.ERROR_NORIGHT, "不能操作别人的购物车");
            var product = FindProduct(call);
            if (product == null)
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "商品不存在");
            if (product.IsSellOut)
                return Fail(ErrorCode.ERROR_DATA_STATUS, "该商品已售罄");

            var sizeId = call.GetInt("modeltypeid");
            var sizes = product.ExpandInfos == null || product.ExpandInfos.SizePrice == null
                ? new List<SizeModel>()
                : product.ExpandInfos.SizePrice.Where(s => !s.IsDelete).ToList();
            if (sizes.Count > 0 ? !sizes.Any(s => s.Id == sizeId) : sizeId != 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "请选择产品规格");
            var count = call.GetInt("count");
            if (count < 1)
                return Fail(ErrorCode.ERROR_ARGUMENT, "购买数量至少为1");

            var line = account.Cart.FirstOrDefault(c => c.ProductId == product.ProductId && c.ModelTypeId == sizeId);
            if (line == null)
            {
                var lastId = call.Store.Accounts.SelectMany(a => a.Cart).Select(c => c.PKID).DefaultIfEmpty().Max();
                line = new CartItem { PKID = lastId + 1, ProductId = product.ProductId, ModelTypeId = sizeId };
                account.Cart.Add(line);
            }
            line.Count += count;
            return Ok(new { pkid = line.PKID });
        }

        /// <summary>orderid -> the pay request for the caller's order when it waits for payment.</summary>
        private static ResultBase PayRequest<T>(Call call, Func<OrderItem, Call, T> request)
        {
            var order = call.User.Orders.FirstOrDefault(o => o.OrderId == call.GetLong("orderid"));
            if (order == null)
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "订单不存在");
            if (order.Status != EnumOrderStatusModel.WaitPay)
                return Fail(ErrorCode.ERROR_DATA_STATUS, "该订单不是待付款订单");
            return Ok(request(order, call));
        }

        /// <summary>The order as the Alipay client is handed it.</summary>
        private static string AlipayInfo(OrderItem order, Call call)
        {
            var first = order.Lines.Select(l => call.Store.FindProduct(l.ProductId)).FirstOrDefault(p => p != null);
            return string.Format(CultureInfo.InvariantCulture,
                "partner=\"{0}\"&seller_id=\"{0}\"&out_trade_no=\"{1}\"&subject=\"{2}\"&total_fee=\"{3:0.00}\"" +
                "&service=\"mobile.securitypay.pay\"&payment_type=\"1\"&_input_charset=\"utf-8\"",
                Merchant, order.OrderId, first == null ? order.OrderId.ToString() : first.Title, order.Amount);
        }

        /// <summary>A prepay request for the order, signed over its fields in name order.</summary>
        private static WeixinPayReqModel WeixinPrepay(OrderItem order, Call call)
        {
            var request = new WeixinPayReqModel
            {
                AppId = WeixinAppId,
                PartnerId = Merchant,
                PrepayId = "wx" + DateTime.Now.ToString("yyyyMMddHHmmss") + order.OrderId,
                PackageValue = "Sign=WXPay",
                NonceStr = Guid.NewGuid().ToString("N"),
                TimeStamp = DateTimeOffset.Now.ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture)
            };
            var fields = string.Format("appid={0}&noncestr={1}&package={2}&partnerid={3}&prepayid={4}&timestamp={5}",
                request.AppId, request.NonceStr, request.PackageValue, request.PartnerId, request.PrepayId, request.TimeStamp);
            request.Sign = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(fields)));
            return request;
        }

        private static Product FindProduct(Call call)
        {
            var product = call.Store.FindProduct(call.GetInt("productid"));
            return product == null || product.IsDelete ? null : product;
        }
    }
}
