// Stand-in for the app's backend, which can't be had: /agent/* - the logged-in seller's shop, the
// market home and its product list, the community home and post lists. All need a valid token.

using System;
using System.Collections.Generic;
using System.Linq;
using Cynovio.Temai.AppModel;
using Cynovio.Temai.AppModel.PageModel;
using Microsoft.AspNetCore.Builder;
using static Prilara.Server.Endpoints;

namespace Prilara.Server
{
    internal static class AgentEndpoints
    {
        private const int HotCount = 4;

        public static void Map(WebApplication app)
        {
            Endpoints.Map(app, "/Agent/Shop/ShopInfo", call => Ok(ShopOf(call.User, call, true)), agent: true);
            Endpoints.Map(app, "/agent/shop/changeinfo", ChangeInfo, agent: true);
            Endpoints.Map(app, "/agent/home", Home, agent: true);
            Endpoints.Map(app, "/agent/home/loadallproduct", LoadAllProduct, agent: true);
            Endpoints.Map(app, "/agent/message/home", MessageHome, agent: true);
            Endpoints.Map(app, "/agent/message/list", MessageList, agent: true);
        }

        /// <summary>shopname[, weixin, mobile] -> the shop's name, and WeChat and phone where they are given.</summary>
        private static ResultBase ChangeInfo(Call call)
        {
            var name = call.Get("shopname").Trim();
            if (name.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "店铺名称不能为空");
            var shop = call.User.Shop;
            shop.ShopName = name;
            if (call.Fields.ContainsKey("weixin"))
                shop.WeiXin = call.Get("weixin").Trim();
            if (call.Fields.ContainsKey("mobile"))
                shop.Mobile = call.Get("mobile").Trim();
            return Ok("保存成功");
        }

        /// <summary>The market home: ads, menus, tabs, news, limited sales, best sellers, sale events.</summary>
        private static ResultBase Home(Call call)
        {
            var store = call.Store;
            var home = store.Home;
            var now = DateTime.Now;

            var model = new HomePageModel_2_31
            {
                RollAds = Ads(home.RollAds, call),
                HomeMenus = home.HomeMenus.Select(m => new HomeMenu { Name = m.Name, ImgSrc = call.Abs(m.ImgSrc), Url = call.Abs(m.Url) }).ToList(),
                CategoryDic = home.Categories.Select(c => new NameValuePair<int, string>(c.Key, c.Value)).ToList(),
                News = home.News.Select(n => new NameValuePair<string, string>(n.Key, call.Abs(n.Value))).ToList(),
                // HomeViewModel fills its ad slots ImageAds1..5 by Sort: any other Sort would break it.
                AdAreas = Ads(home.AdAreas.Where(a => a.Sort >= 1 && a.Sort <= 5), call),
                HomePlate = home.Plates.Select(p => new HomePlate { ID = p.ID, Title = p.Title, SubTitle = p.SubTitle }).ToList(),
                XianLiangTeMai = new List<ActivityProduct>(),
                JinRiReMai = store.Products
                    .Where(p => !p.IsDelete && !p.IsSellOut)
                    .OrderByDescending(p => p.PayCount)
                    .Take(HotCount)
                    .Select(p => ProductView(p, call))
                    .ToList(),
                ZhengZaiJinXing = new List<ProductActivity>(),
                JiJiangKaiShi = new List<ProductActivity>()
            };

            foreach (var sale in home.LimitedSales)
            {
                var product = store.FindProduct(sale.ProductId);
                var start = store.FromSeedHours(sale.StartInHours);
                var end = store.FromSeedHours(sale.EndInHours);
                if (product == null || product.IsDelete || now < start || now >= end)
                    continue;
                model.XianLiangTeMai.Add(new ActivityProduct
                {
                    ProductId = product.ProductId,
                    Title = product.Title,
                    Image = call.Abs(product.SmallImg),
                    Price = sale.Price,
                    OldPrice = product.Price,
                    RemainCount = sale.RemainCount,
                    SaledCount = product.PayCount,
                    StartTime = start.Ticks,
                    EndTime = end.Ticks,
                    ProductType = 1
                });
            }

            // An event's StartTime is the seconds the app counts down: to its end while it runs,
            // to its start before. Ended events are left out.
            foreach (var activity in home.Activities.OrderBy(a => a.Sort))
            {
                var product = store.FindProduct(activity.ProductId);
                var start = store.FromSeedHours(activity.StartInHours);
                var end = store.FromSeedHours(activity.EndInHours);
                if (product == null || product.IsDelete || now >= end)
                    continue;
                var running = now >= start;
                var item = new ProductActivity
                {
                    ProductId = product.ProductId,
                    Title = activity.Title,
                    SubTitle = activity.SubTitle,
                    Image = call.Abs(activity.Image),
                    IsSellOut = product.IsSellOut,
                    StartTime = (long)((running ? end : start) - now).TotalSeconds,
                    EndTime = end.Ticks,
                    Sort = activity.Sort,
                    ProductType = 1,
                    Url = call.Abs("/product/detail?productid=" + product.ProductId)
                };
                (running ? model.ZhengZaiJinXing : model.JiJiangKaiShi).Add(item);
            }

            return Ok(model);
        }

        /// <summary>pg -> a page of the market's products, newest first.</summary>
        private static ResultBase LoadAllProduct(Call call)
        {
            var products = call.Store.Products
                .Where(p => !p.IsDelete)
                .OrderByDescending(p => p.CreateTime)
                .Select(p => ProductView(p, call));
            return Ok(Page(products, call.GetInt("pg", 1)));
        }

        /// <summary>The community home: top ads, open groups with the caller's unread counts, recommended posts (page 1).</summary>
        private static ResultBase MessageHome(Call call)
        {
            var store = call.Store;
            var groups = store.Community.Groups
                .Where(g => !g.IsClose)
                .OrderBy(g => g.Sort)
                .Select(g =>
                {
                    var copy = Json.Clone(g);
                    copy.Icon = call.Abs(copy.Icon);
                    copy.WaitReadCount = store.VisiblePosts().Count(p => p.GroupId == g.GroupId && store.IsUnread(p, call.User));
                    return copy;
                })
                .ToList();

            return Ok(new SheQuPageModel
            {
                TopAds_1_67 = Ads(store.Community.TopAds, call),
                Groups = groups,
                // The app shows these titles as they come; only the post lists (/agent/message/list) are decoded.
                Recommends = Page(store.VisiblePosts().Where(p => p.IsRecommend).Select(p => CommunityEndpoints.Plain(PostView(p, call))), 1)
            });
        }

        /// <summary>
        /// groupid, pg -> a page of that group's posts; groupid 0 or less gives the recommended
        /// posts (the community tab's next pages). A group's posts on the page become read for the
        /// caller, which is why the app refreshes the unread counts after opening a group.
        /// </summary>
        private static ResultBase MessageList(Call call)
        {
            var store = call.Store;
            var groupId = call.GetInt("groupid", -1);
            var posts = groupId > 0
                ? store.VisiblePosts().Where(p => p.GroupId == groupId)
                : store.VisiblePosts().Where(p => p.IsRecommend);

            var page = Page(posts, call.GetInt("pg", 1));
            if (groupId > 0)
            {
                foreach (var post in page.Data)
                    store.MarkRead(post, call.User);
            }
            return Ok(new PagerModel<List<Message>>
            {
                TotalCount = page.TotalCount,
                PageSize = page.PageSize,
                CurrentPage = page.CurrentPage,
                Data = page.Data.Select(p => PostView(p, call)).ToList()
            });
        }

        /// <summary>A post as the caller sees it: its likes and replies, whether the caller liked it, its author's (or the platform's) shop.</summary>
        internal static Message PostView(Message post, Call call)
        {
            var likes = call.Store.Community.Likes.Where(l => l.MsgId == post.MsgId).ToList();
            var author = call.Store.FindById(post.EditorId);
            var copy = Json.Clone(post);
            copy.ZanCount = likes.Count;
            copy.HasZan = likes.Any(l => l.UserId == call.User.UserId);
            copy.ReplyCount = call.Store.Community.Replies.Count(r => r.MsgId == post.MsgId && !r.IsDelete);
            // An official post (no author account) shows the platform as its shop: the app reads the editor's shop name.
            copy.EditorUser = author == null ? new AgentShop { ShopName = string.IsNullOrEmpty(post.OptUser) ? "官方" : post.OptUser } : ShopOf(author, call, false);
            copy.Cover = call.Abs(copy.Cover);
            copy.Url = call.Abs(copy.Url);
            if (copy.Images != null)
                copy.Images = copy.Images.Select(call.Abs).ToList();
            return copy;
        }
    }
}
