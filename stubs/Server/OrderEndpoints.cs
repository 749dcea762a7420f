// Stand-in for the app's backend, which can't be had: the logged-in seller's orders as web pages
// (/agent/order, /agent/order/details; a done order's lines link to their buyer show), the buyers of
// those orders and their purchases (/agent/customer/*), the agents the seller invited and the
// invitation texts (/agent/home/yaoqingpage, /agent/home/loadteam). All need a valid token.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;
using Cynovio.Temai.AppModel;
using Cynovio.Temai.AppModel.PageModel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using static Prilara.Server.Endpoints;

namespace Prilara.Server
{
    public sealed partial class Store
    {
        /// <summary>The invitation page's texts (Team is computed); ShareSmsContent has {0} for the inviter's id.</summary>
        public YaoQingPageModel Invite { get; set; } = new YaoQingPageModel();
    }

    public sealed partial class Account
    {
        /// <summary>The agent who invited this one into the team (0: none).</summary>
        public long InviterId { get; set; }

        /// <summary>Orders paid for (waiting for delivery, delivered or done).</summary>
        public IEnumerable<OrderItem> PaidOrders()
        {
            return Orders.Where(o => o.Status >= EnumOrderStatusModel.WaitDeliver);
        }
    }

    internal static class OrderEndpoints
    {
        public static void Map(WebApplication app)
        {
            MapPage(app, "/agent/order", OrderList);
            MapPage(app, "/agent/order/details", OrderDetails);
            Endpoints.Map(app, "/agent/customer/list", CustomerList, agent: true);
            Endpoints.Map(app, "/agent/customer/buyhistory", BuyHistory, agent: true);
            Endpoints.Map(app, "/agent/home/yaoqingpage", YaoQingPage, agent: true);
            Endpoints.Map(app, "/agent/home/loadteam", call => Ok(Team(call, call.GetInt("pg", 1))), agent: true);
        }

        /// <summary>The [Description] of an enum value ("等待付款"), or its name.</summary>
        public static string Describe(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>A web page for GET: the caller's token checked, the page rendered under the store's lock.</summary>
        private static void MapPage(WebApplication app, string path, Func<Call, string> render)
        {
            app.MapGet(path, (HttpContext http) =>
            {
                var store = http.RequestServices.GetRequiredService<Store>();
                string html;
                lock (store)
                {
                    var call = new Call
                    {
                        Store = store,
                        Fields = ParseFields(http.Request.QueryString.Value),
                        Body = "",
                        BaseUrl = http.Request.Scheme + "://" + http.Request.Host.Value,
                    };
                    call.User = store.FindByToken(call.Get("token"));
                    html = call.User == null ? Html("请登录", "<p>" + NotLoggedIn().msg + "</p>") : render(call);
                }
                return Results.Content(html, "text/html; charset=utf-8");
            });
        }

        private static string Html(string title, string body)
        {
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(title)
                + "</title></head><body>" + body + "</body></html>";
        }

        /// <summary>A link of this server carrying the caller's token (the web view sends no other login).</summary>
        private static string Link(Call call, string pathAndQuery, string text)
        {
            var url = call.BaseUrl + pathAndQuery + (pathAndQuery.Contains("?") ? "&" : "?") + "token=" + call.User.Token;
            return "<a href=\"" + WebUtility.HtmlEncode(url) + "\">" + WebUtility.HtmlEncode(text) + "</a>";
        }

        /// <summary>
        /// [status=1..4, -1][, keyword] -> the page of the seller's orders in that status (all without
        /// one), newest first; keyword matches order id, buyer name or phone, or a product title. The
        /// store keeps no delivery way, so deliverway selects nothing. Tabs load in place (_target=self).
        /// </summary>
        private static string OrderList(Call call)
        {
            var status = call.GetInt("status", 0);
            var keyword = call.Get("keyword").Trim();
            var orders = call.User.Orders
                .Where(o => status == 0 || (int)o.Status == status)
                .Where(o => keyword.Length == 0 || (o.OrderId + " " + o.Buyer.RealName + " " + o.Buyer.Mobile).Contains(keyword)
                    || o.Lines.Any(l => Title(call, l.ProductId).Contains(keyword)))
                .OrderByDescending(o => o.CreateTime)
                .ToList();

            var body = new StringBuilder("<nav>");
            foreach (var tab in new[] { EnumOrderStatusModel.WaitPay, EnumOrderStatusModel.WaitDeliver, EnumOrderStatusModel.HasDeliver, EnumOrderStatusModel.Done })
                body.Append(Link(call, "/agent/order?status=" + (int)tab + "&deliverway=0&keyword=&_target=self", Describe(tab))).Append(' ');
            body.Append("</nav><h1>").Append(status == 0 ? "全部订单" : Describe((EnumOrderStatusModel)status))
                .Append("（").Append(orders.Count).Append("）</h1>");
            if (orders.Count == 0)
                body.Append("<p>暂无订单</p>");
            foreach (var order in orders)
            {
                body.Append(OrderBlock(call, order)).Append("<p>").Append(Link(call, "/agent/order/details?orderid=" + order.OrderId, "订单详情"));
                if (order.Status == EnumOrderStatusModel.WaitPay)
                    body.Append(' ').Append(Link(call, "/shopcart/settle/" + call.User.UserId + "?orderid=" + order.OrderId + "&fromorder=true", "去付款"));
                body.Append("</p>");
            }
            return Html("我的订单", body.ToString());
        }

        /// <summary>orderid -> the page of one of the seller's orders.</summary>
        private static string OrderDetails(Call call)
        {
            var order = call.User.Orders.FirstOrDefault(o => o.OrderId == call.GetLong("orderid"));
            return Html("订单详情", order == null ? "<p>订单不存在</p>" : OrderBlock(call, order));
        }

        private static string OrderBlock(Call call, OrderItem order)
        {
            var buyer = order.Buyer;
            var html = new StringBuilder("<section><h2>订单号 ").Append(order.OrderId).Append(" · ").Append(Describe(order.Status))
                .Append("</h2><p>").Append(order.CreateTime.ToString("yyyy-MM-dd HH:mm")).Append(" · ")
                .Append(WebUtility.HtmlEncode(buyer.RealName + " " + buyer.Mobile + " " + buyer.AreaName + " " + buyer.Address)).Append("</p><ul>");
            foreach (var line in order.Lines)
            {
                html.Append("<li>").Append(WebUtility.HtmlEncode(Title(call, line.ProductId))).Append(" ×").Append(line.Count)
                    .Append(" ￥").Append(line.Price.ToString("0.00"));
                // A done order's line opens its buyer show in the app: to publish one, or to edit the one it has.
                if (order.Status == EnumOrderStatusModel.Done)
                    html.Append(' ').Append(line.BuyerShow == null
                        ? Link(call, "/buyershow/publish?orderdetailid=" + line.OrderDetailId + "&pkid=0", "发布买家秀")
                        : Link(call, "/buyershow/edit?orderdetailid=" + line.OrderDetailId + "&pkid=" + line.BuyerShow.PKID, "编辑买家秀"));
                html.Append("</li>");
            }
            return html.Append("</ul><p>合计 ￥").Append(order.Amount.ToString("0.00")).Append("</p></section>").ToString();
        }

        private static string Title(Call call, int productId)
        {
            var product = call.Store.FindProduct(productId);
            return product == null ? "" : product.Title;
        }

        /// <summary>pagesize, pageindex -> a page of the buyers of the seller's orders (closed ones aside), latest buyer first.</summary>
        private static ResultBase CustomerList(Call call)
        {
            var customers = call.User.Orders
                .Where(o => o.Status != EnumOrderStatusModel.Closed)
                .GroupBy(o => o.Buyer.Mobile)
                .Select(g => g.OrderByDescending(o => o.CreateTime).ToList())
                .OrderByDescending(orders => orders[0].CreateTime)
                .Select(orders =>
                {
                    var customer = Json.Clone(orders[0].Buyer);
                    customer.OrderCount = orders.Count;
                    customer.TotalAmount = orders.Sum(o => o.Amount);
                    return customer;
                });
            return Ok(Page(customers, call.GetInt("pageindex", 1), call.GetInt("pagesize", PageSize)));
        }

        /// <summary>
        /// userRealname, phone, pageindex, pagesize -> a page of that buyer's order lines, newest first;
        /// Ready1 = their number, Ready2 = their total.
        /// </summary>
        private static ResultBase BuyHistory(Call call)
        {
            var lines = call.User.Orders
                .Where(o => o.Status != EnumOrderStatusModel.Closed && o.Buyer.Mobile == call.Get("phone") && o.Buyer.RealName == call.Get("userRealname"))
                .OrderByDescending(o => o.CreateTime)
                .SelectMany(o => o.Lines.Select(l => new { Order = o, Line = l }))
                .ToList();
            var page = Page(lines.Select(x =>
            {
                var product = call.Store.FindProduct(x.Line.ProductId);
                return new BuyHistory
                {
                    CreateTime = x.Order.CreateTime,
                    ProductImg = product == null ? "" : call.Abs(product.SmallImg),
                    ProductTitle = product == null ? "" : product.Title,
                    UserId = x.Order.Buyer.UserId,
                    OrderId = x.Order.OrderId,
                    ProductId = x.Line.ProductId
                };
            }), call.GetInt("pageindex", 1), call.GetInt("pagesize", PageSize));
            return Ok(new PagerModel<List<BuyHistory>, int, double>
            {
                TotalCount = page.TotalCount,
                PageSize = page.PageSize,
                CurrentPage = page.CurrentPage,
                Data = page.Data,
                Ready1 = lines.Count,
                Ready2 = (double)lines.Sum(x => x.Line.Price * x.Line.Count)
            });
        }

        /// <summary>The invitation texts (the share picture an address of this server) and the first page of the team.</summary>
        private static ResultBase YaoQingPage(Call call)
        {
            var model = Json.Clone(call.Store.Invite);
            if (model.ShareConent != null)
                model.ShareConent.Key = call.Abs(model.ShareConent.Key);
            model.Team = Team(call, 1);
            return Ok(model);
        }

        /// <summary>A page of the agents the caller invited, best sellers first, with their paid sales; Ready1 = the team's total.</summary>
        private static PagerModel<List<AgentTeam>, double> Team(Call call, int pg)
        {
            var members = call.Store.Accounts
                .Where(a => a.InviterId == call.User.UserId)
                .Select(a => new AgentTeam
                {
                    AgentUserId = a.UserId,
                    Agent = a.Shop.AgentInfo == null ? null : new Agents
                    {
                        UserId = a.UserId,
                        UserName = a.Phone,
                        RealName = a.Shop.AgentInfo.RealName,
                        Mobile = a.Shop.AgentInfo.Mobile,
                        CityName = a.Shop.AgentInfo.CityName,
                        CreateTime = a.Shop.AgentInfo.CreateTime
                    },
                    Shop = ShopOf(a, call, false),
                    ThisMonthSaleAmount = (double)a.PaidOrders().Sum(o => o.Amount)
                })
                .OrderByDescending(t => t.ThisMonthSaleAmount)
                .ToList();
            var page = Page(members, pg);
            return new PagerModel<List<AgentTeam>, double>
            {
                TotalCount = page.TotalCount,
                PageSize = page.PageSize,
                CurrentPage = page.CurrentPage,
                Data = page.Data,
                Ready1 = members.Sum(t => t.ThisMonthSaleAmount)
            };
        }
    }
}
