/*
 * Drives the order, customer, team and invitation screens reached from 我的. It checks both the
 * launcher's view of them and the HTML the server serves for their web pages. Open is shared with
 * IncomeTests to reach a 我的 command after login. The order test follows a pay link by typing into
 * NavUrl, as the web view would on navigation, and lets the Alipay client answer paid.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Com.Alipay.Sdk.App;
using Com.Umeng.Socialize.Controller;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;
using Prilara.Core.Services;
using Prilara.Core.ViewModels;
using Xunit;

namespace Prilara.Tests
{
    public class OrdersTests : IClassFixture<AppFixture>
    {
        readonly AppFixture app;

        public OrdersTests(AppFixture app)
        {
            this.app = app;
            app.Install();
        }

        /// <summary>A first start: through the guide, logged in as the seeded agent, then the entry of "我的" given.</summary>
        internal static void Open(AppFixture app, string myCommand)
        {
            app.LogIn();
            app.Launcher.Tap("MyVm." + myCommand);
            // Drops the toasts and dialogs from login and opening, so a test's next take sees only
            // its own.
            app.Launcher.TakeMessages();
        }

        static string Page(string url)
        {
            // Fetches a page's HTML straight from the server, blocking, so a test can check what
            // the web view would load.
            using (var client = new HttpClient())
                return client.GetStringAsync(url).GetAwaiter().GetResult();
        }

        [Fact]
        public void My_orders_open_the_order_page_whose_pay_link_pays_from_the_order_to_the_orders_to_ship()
        {
            Open(app, "OrderManageCommand");
            var first = app.Launcher.Show("Source").Single();
            Assert.Contains("/Agent/Order?firstOpen=true", first);
            // The first open of the order page lists all five of the seller's orders.
            Assert.Contains("全部订单（5）", Page(first));

            // Publishing the message switches the order page to the wait-to-pay tab, which changes
            // its Source.
            Mvx.Resolve<IMvxMessenger>().Publish(new AgentOrderManagerMessage(this, AgentOrderManagerMessage.Tab.WFK));
            // Takes the first link into /shopcart/settle/ on that page. It is HTML-decoded below
            // because attribute values escape & as &amp;.
            var payLink = Regex.Match(Page(app.Launcher.Show("Source").Single()), "href=\"([^\"]*/shopcart/settle/[^\"]*)\"").Groups[1].Value;
            app.Launcher.Type("NavUrl", WebUtility.HtmlDecode(payLink));
            Assert.Equal("OrderAffirmView (OrderAffirmViewModel)", app.Launcher.Screen());
            Assert.Contains("orderid=2025011000001", app.Launcher.Show("Source").Single());

            // Paid through the Alipay client: the order screen closes on the order list, which turns to the orders to ship.
            PayTask.AnswerPaid = true;
            // Navigating to the order's pay URL pays it through the Alipay client set to answer
            // paid above.
            app.Launcher.Type("NavUrl", Config.BaseUrl + "/pay/index/2025011000001?payway=1");
            Assert.Equal(new[] { "toast: 支付成功" }, app.Launcher.TakeMessages());
            Assert.Equal("AgentOrderManagerView (AgentOrderManagerViewModel)", app.Launcher.Screen());
            var waiting = Page(app.Launcher.Show("Source").Single());
            Assert.Contains("订单号 2025010900021 · 等待发货", waiting);
            // The list now shows orders waiting to ship: 2025010900021 is there, and the order
            // just paid is not.
            Assert.DoesNotContain("2025011000001", waiting);
        }

        [Fact]
        public void My_customers_are_the_buyers_with_their_totals_and_a_row_opens_the_customer()
        {
            Open(app, "CustomerManageCommand");
            var rows = app.Launcher.Show("Customer");
            Assert.Equal(3, rows.Count);
            // Row 0 is 张三, with two orders totalling 237.0.
            Assert.Contains("OrderCount=2 TotalAmount=237.0 RealName=张三 Mobile=13900000001", rows[0]);

            // Loading more past the last page keeps the rows: the list shows it has no more.
            app.Launcher.Tap("LoadMoreCommand");
            Assert.Equal(3, app.Launcher.Show("Customer").Count);
            Assert.False(((CustomerListViewModel)app.Launcher.TopViewModel).HasMore);

            // The argument names the row tapped; row 2 opens the customer screen of 李四.
            app.Launcher.Tap("GoToCustomerMsCommand", "Customer[2]");
            Assert.Equal("CustomerManageView (CustomerManageViewModel)", app.Launcher.Screen());
            Assert.Equal(new[] { "李四" }, app.Launcher.Show("Name"));
        }

        [Fact]
        public void A_customers_purchases_list_the_lines_of_the_orders_and_a_row_opens_its_order()
        {
            Open(app, "CustomerManageCommand");
            app.Launcher.Tap("GoToCustomerMsCommand", "Customer[0]");
            var rows = app.Launcher.Show("BuyHistory");
            Assert.Equal(3, rows.Count);
            // Each row is one order line; row 1 is a line of order 2025011000001.
            Assert.Contains("ProductTitle=氨基酸洁面乳 120g UserId=20001 OrderId=2025011000001", rows[1]);
            Assert.Equal(new[] { "3" }, app.Launcher.Show("TotalHistoryCount"));

            app.Launcher.Tap("GoToBuyHistoryDetailCommand", "BuyHistory[2]");
            Assert.Equal("WebView (WebViewModel)", app.Launcher.Screen());
            // Row 2 opens a web view of order 2025010500003, already completed.
            Assert.Contains("订单号 2025010500003 · 已完成", Page(app.Launcher.Show("Source").Single()));
        }

        [Fact]
        public void My_team_lists_the_invited_agent_with_its_sales_and_the_team_total()
        {
            Open(app, "MyTeamCommand");
            // There is one invited agent, 10002, with 90 sold this month, which is also the team
            // total.
            Assert.Equal(new[] { "AgentUserId=10002 ThisMonthSaleAmount=90" }, app.Launcher.Show("Team"));
            Assert.Equal(new[] { "￥90" }, app.Launcher.Show("TeamSaleAmount"));

            // The next page (loadteam) is empty: the list and the total stay.
            app.Launcher.Tap("LoadMoreCommand");
            Assert.Single(app.Launcher.Show("Team"));
            Assert.Equal(new[] { "￥90" }, app.Launcher.Show("TeamSaleAmount"));
        }

        [Fact]
        public void Invite_friends_copies_and_shares_the_invitation_with_the_account_id()
        {
            Open(app, "InviteFriendsCommand");
            Assert.Equal("1、好友通过您的邀请链接注册并开店", app.Launcher.Show("JiangliDetail")[0]);

            app.Launcher.Tap("InviteFriendsCommand");
            app.Launcher.TakeMessages();
            // InviteFriendsCommand opens the share panel. Its copy button puts the invitation text
            // on the clipboard, and the text ends with the link that carries account id 10001.
            app.Launcher.Tap("ShareSociety.CopyLinkCommand");
            Assert.Equal(new[] { "toast: 复制成功" }, app.Launcher.TakeMessages());
            var text = Mvx.Resolve<IClipboard>().GetText();
            Assert.EndsWith("http://m.invite.example/yaoqing/10001", text);
            // The SMS text is the same as the copied text.
            Assert.Equal(new[] { text }, app.Launcher.Show("ShareSociety.SmsContent"));

            app.Launcher.Tap("ShareSociety.WeixinCommand");
            // The share client's list of posts is locked while it is read; the last post is the
            // WeChat share just made.
            lock (UMServiceFactory.Posted)
                Assert.EndsWith("http://m.invite.example/yaoqing/10001", UMServiceFactory.Posted.Last().Value.TargetUrl);
        }
    }
}
