// Stand-in for the app's backend, which can't be had: the seller's own shop - its banner (default
// ones or an upload of this server), the text its share carries, and the products on it with the
// shop's own price per size. All need a valid token.
//
// A product on a shop is keyed by its product id within that shop: the shop product id the app
// sends (shopproductid, pkid) is the product id, and a product not on the shop answers PKID 0.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Cynovio.Temai.AppModel;
using Microsoft.AspNetCore.Builder;
using static Prilara.Server.Endpoints;

namespace Prilara.Server
{
    public sealed partial class Store
    {
        /// <summary>The banners every shop may choose from (paths of this server).</summary>
        public List<string> ShopBanners { get; set; } = new List<string>();
    }

    public sealed partial class Account
    {
        /// <summary>Shop prices the seller set: product id -> size id (0 = the product itself) -> price.</summary>
        public Dictionary<int, Dictionary<int, decimal>> ShopPrices { get; set; } = new Dictionary<int, Dictionary<int, decimal>>();

        /// <summary>The shop's price of a product's size; the market price (the lowest allowed) until the seller sets one.</summary>
        public decimal ShopPrice(int productId, int sizeId, decimal marketPrice)
        {
            Dictionary<int, decimal> prices;
            decimal price;
            return ShopPrices.TryGetValue(productId, out prices) && prices.TryGetValue(sizeId, out price) ? price : marketPrice;
        }
    }

    internal static class ShopEndpoints
    {
        private const string UploadPrefix = "/upload/file/";

        public static void Map(WebApplication app)
        {
            Endpoints.Map(app, "/agent/shop/getdefaultbanners", call => Ok(call.Store.ShopBanners.Select(call.Abs).ToList()), agent: true);
            Endpoints.Map(app, "/agent/shop/changebanner", ChangeBanner, agent: true);
            Endpoints.Map(app, "/public/GetShopShareDoc", ShareDoc, agent: true);
            Endpoints.Map(app, "/agent/product/GetProductByShopProductId", ShopProduct, agent: true);
            Endpoints.Map(app, "/agent/product/edit", EditPrices, agent: true);
            Endpoints.Map(app, "/product/addtomyshop", AddToMyShop, agent: true);
        }

        /// <summary>banner -> the shop's banner, when it is a default one or a picture uploaded here.</summary>
        private static ResultBase ChangeBanner(Call call)
        {
            var banner = call.Get("banner").Trim();
            if (banner.StartsWith(call.BaseUrl))
                banner = banner.Substring(call.BaseUrl.Length);
            var uploaded = banner.StartsWith(UploadPrefix) && call.Store.Uploads.ContainsKey(banner.Substring(UploadPrefix.Length));
            if (!uploaded && !call.Store.ShopBanners.Contains(banner))
                return Fail(ErrorCode.ERROR_ARGUMENT, "请选择店铺封面");
            call.User.Shop.Banner = banner;
            return Ok("保存成功");
        }

        /// <summary>The text a share of the caller's shop carries, made from its name and intro.</summary>
        private static ResultBase ShareDoc(Call call)
        {
            var shop = call.User.Shop;
            var intro = string.IsNullOrWhiteSpace(shop.Intro) ? "" : shop.Intro + "，";
            return Ok<string>("我的小店「" + shop.ShopName + "」开张啦，" + intro + "快来逛逛吧！");
        }

        /// <summary>
        /// shopproductid -> the product as on the caller's shop: its shop price and each size's shop price. A product
        /// that does not exist comes without its Product (the app reads data.Product before data itself).
        /// </summary>
        private static ResultBase ShopProduct(Call call)
        {
            var account = call.User;
            var product = call.Store.FindProduct(call.GetInt("shopproductid"));
            if (product == null || product.IsDelete)
                return Ok(new AgentShopProducts { ProductId = call.GetInt("shopproductid") }, "商品不存在");

            var onShop = account.ShopProductIds.Contains(product.ProductId);
            var sizes = Sizes(product);
            return Ok(new AgentShopProducts
            {
                PKID = onShop ? product.ProductId : 0,
                ProductId = product.ProductId,
                AgentUserId = onShop ? account.UserId : 0,
                AgentShopPrice = account.ShopPrice(product.ProductId, 0, product.Price),
                Size = product.Size,
                Product = ProductView(product, call),
                ExpandInfos = sizes.Count == 0 ? null : new ProductExpandInfos
                {
                    SizePrice = sizes.Select(s =>
                    {
                        var copy = Json.Clone(s);
                        copy.Price = (double)account.ShopPrice(product.ProductId, s.Id, (decimal)s.Price);
                        return copy;
                    }).ToList()
                }
            });
        }

        /// <summary>pkid, sizeprice[i].Id, sizeprice[i].Price -> the shop's new prices of a product on it.</summary>
        private static ResultBase EditPrices(Call call)
        {
            var account = call.User;
            var product = call.Store.FindProduct(call.GetInt("pkid"));
            if (product == null || !account.ShopProductIds.Contains(product.ProductId))
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "店铺中没有这个商品");

            string error;
            var prices = ReadPrices(call, product, out error);
            if (error != null)
                return Fail(ErrorCode.ERROR_ARGUMENT, error);
            Keep(account, product, prices);
            return Ok("修改成功");
        }

        /// <summary>productid, isrecommend, sizeprice[i].Id/Price -> the product on the caller's shop at those prices: data = its shop product id.</summary>
        private static ResultBase AddToMyShop(Call call)
        {
            var account = call.User;
            var product = call.Store.FindProduct(call.GetInt("productid"));
            if (product == null || product.IsDelete)
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "商品不存在");

            string error;
            var prices = ReadPrices(call, product, out error);
            if (error != null)
                return Fail(ErrorCode.ERROR_ARGUMENT, error);
            if (!account.ShopProductIds.Contains(product.ProductId))
                account.ShopProductIds.Add(product.ProductId);
            Keep(account, product, prices);
            return Ok(product.ProductId);
        }

        private static List<SizeModel> Sizes(Product product)
        {
            return product.ExpandInfos == null || product.ExpandInfos.SizePrice == null
                ? new List<SizeModel>()
                : product.ExpandInfos.SizePrice.Where(s => !s.IsDelete).ToList();
        }

        /// <summary>sizeprice[0..] as size id -> price, each at least the market price of that size (id 0: the product).</summary>
        private static Dictionary<int, decimal> ReadPrices(Call call, Product product, out string error)
        {
            error = null;
            var sizes = Sizes(product);
            var prices = new Dictionary<int, decimal>();
            for (int i = 0; call.Fields.ContainsKey("sizeprice[" + i + "].Id"); i++)
            {
                var id = call.GetInt("sizeprice[" + i + "].Id", -1);
                var size = sizes.FirstOrDefault(s => s.Id == id);
                decimal price;
                if (id != 0 && size == null)
                    error = "商品没有这个尺码";
                else if (!decimal.TryParse(call.Get("sizeprice[" + i + "].Price").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out price))
                    error = "请输入正确的店铺售价";
                else if (price < (id == 0 ? product.Price : (decimal)size.Price))
                    error = "店铺售价不能小于最低售价";
                else
                {
                    prices[id] = price;
                    continue;
                }
                return null;
            }
            if (prices.Count == 0)
                error = "请输入店铺售价";
            return prices;
        }

        private static void Keep(Account account, Product product, Dictionary<int, decimal> prices)
        {
            Dictionary<int, decimal> kept;
            if (!account.ShopPrices.TryGetValue(product.ProductId, out kept))
                account.ShopPrices[product.ProductId] = kept = new Dictionary<int, decimal>();
            foreach (var price in prices)
                kept[price.Key] = price.Value;
        }
    }
}
