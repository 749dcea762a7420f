/*
 * Drives the market side of the app through the fixture's Launcher against the shared in-memory
 * server: the home lists, a category tab, search with its history, cart, putting products on the
 * shop, paying, and routing links from a web page. Each test starts from a new install made in the
 * constructor and then logs in with app.LogIn. Checks compare screen names and bound values read
 * through Show and, under a lock on the Store, the seeded agent account 10001. ProductIds turns
 * list rows into product ids, and Url joins a path onto Config.BaseUrl for links typed into
 * NavUrl. The payment tests rely on Install having set both wallets to answer unpaid and having
 * restored the device's package list.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content.PM;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Prilara.Core.Helper;
using Prilara.Core.Services;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Xunit;

namespace Prilara.Tests
{
    public class MarketTests : IClassFixture<AppFixture>
    {
        /// <summary>
        /// Screen() text of the main view with the home tab selected; the asterisk marks the
        /// current tab.
        /// </summary>
        const string Main = "MainView (MainViewModel) [HomeView*, ShopView, CommunityView, MyView]";
        readonly AppFixture app;

        public MarketTests(AppFixture app)
        {
            this.app = app;
            app.Install();
        }

        int[] ProductIds(string list)
        {
            // Each row as Show prints it carries ProductId=<n>, and the regex takes the digits; a
            // row without it gives an empty group, int.Parse throws, and the test fails.
            return app.Launcher.Show(list).Select(line => int.Parse(Regex.Match(line, @"ProductId=(\d+)").Groups[1].Value)).ToArray();
        }

        string Url(string path)
        {
            return Config.BaseUrl + path;
        }

        Prilara.Server.Account Agent
        {
            // The seeded agent account; the tests read it only inside a lock on the Store.
            get { return app.Store.FindById(10001); }
        }

        [Fact]
        public void The_market_home_loads_its_next_page_and_opens_products_and_links()
        {
            app.LogIn();
            var home = ((MainViewModel)app.Launcher.TopViewModel).HomeVM;
            // The home lists products from id 6 down, four to a page, so the first page is 6, 5,
            // 4, 3.
            Assert.Equal(new[] { 6, 5, 4, 3 }, ProductIds("HomeVM.AllProduct"));

            app.Launcher.Tap("HomeVM.LoadMoreCommand");
            Assert.Equal(new[] { 6, 5, 4, 3, 2, 1 }, ProductIds("HomeVM.AllProduct"));
            // Load more adds 2 and 1, and HasMore turns false because no products are left.
            Assert.False(home.HasMore);

            app.Launcher.Tap("HomeVM.JRRMCommand", "HomeVM.JinRiReMai[0]");
            Assert.Equal("ShopProductDetailView (ShopProductDetailViewModel)", app.Launcher.Screen());
            Assert.Equal(new[] { "手工牛肉干 250g" }, app.Launcher.Show("Title"));

            app.Launcher.Back();
            // The fourth round button on the home opens the shop edit screen.
            app.Launcher.Tap("HomeVM.CircleButtonCommand_4");
            Assert.Equal("ShopEditView (ShopEditViewModel)", app.Launcher.Screen());
        }

        [Fact]
        public void A_category_tab_is_sorted_filtered_and_paged()
        {
            app.LogIn();
            app.Launcher.Tap("HomeVM.TabChangedCommand", "1");
            var tab = (HomeTabsViewModel)((MainViewModel)app.Launcher.TopViewModel).HomeVM.HomeTabsVM[1];
            // Tab 1's first page holds products 1 and 2; load more adds 6 and ends the tab at
            // three products.
            Assert.Equal(new[] { 1, 2 }, ProductIds("HomeVM.HomeTabsVM[1].AllProduct"));

            app.Launcher.Tap("HomeVM.HomeTabsVM[1].LoadMoreCommand");
            Assert.Equal(new[] { 1, 2, 6 }, ProductIds("HomeVM.HomeTabsVM[1].AllProduct"));
            Assert.False(tab.HasMore);
            // Coming back to the tab shows its first page again.
            app.Launcher.Tap("HomeVM.TabChangedCommand", "1");
            Assert.Equal(new[] { 1, 2 }, ProductIds("HomeVM.HomeTabsVM[1].AllProduct"));

            app.Launcher.Tap("HomeVM.HomeTabsVM[1].LiRunCommand");
            // The profit sort reorders the tab and shows its first page again: 6 then 1.
            Assert.Equal(new[] { 6, 1 }, ProductIds("HomeVM.HomeTabsVM[1].AllProduct"));

            app.Launcher.Type("HomeVM.HomeTabsVM[1].RankSelectItem", "HomeVM.HomeTabsVM[1].Rank[1]");
            // Choosing Rank[1] gives 6 then 2.
            Assert.Equal(new[] { 6, 2 }, ProductIds("HomeVM.HomeTabsVM[1].AllProduct"));

            app.Launcher.Type("HomeVM.HomeTabsVM[1].FiltrateItem", "HomeVM.HomeTabsVM[1].Filtrate[3]");
            // Filtrate[3] leaves only product 6.
            Assert.Equal(new[] { 6 }, ProductIds("HomeVM.HomeTabsVM[1].AllProduct"));
        }

        [Fact]
        public void A_search_is_kept_in_the_history_whose_rows_search_again()
        {
            app.LogIn();
            app.Launcher.Tap("HomeVM.Header.HeaderLeftCommand");
            app.Launcher.Tap("SearchCommand");
            // A search with empty content raises no message.
            Assert.Empty(app.Launcher.TakeMessages());
            // The result list's header and footer, each once.
            Assert.Equal(2, app.Launcher.Top.FindViewById<MvxListViewWithHeader>(Prilara.Droid.Resource.Id.SearchTabsListView).Adapter.Count);
            Assert.Empty(app.Launcher.Show("InputHistory"));

            app.Launcher.Type("SearchContent", "奶粉");
            app.Launcher.Tap("SearchCommand");
            app.Launcher.Type("SearchContent", "g");
            app.Launcher.Tap("SearchCommand");
            // Each search raises its own searching toast.
            Assert.Equal(new[] { "toast: 正在查找...", "toast: 正在查找..." }, app.Launcher.TakeMessages());
            // The results are those of the last term, g: products 4 and 2.
            Assert.Equal(new[] { 4, 2 }, ProductIds("SearchVM.AllProduct"));
            // History rows are listed newest first.
            Assert.Equal(new[] { "Content=g", "Content=奶粉" }, app.Launcher.Show("InputHistory"));

            app.Launcher.Tap("ItemClickCommand", "InputHistory[1]");
            // History row 1 is the first term; tapping it searches again and finds product 3.
            Assert.Equal(new[] { 3 }, ProductIds("SearchVM.AllProduct"));
            // Searching a term already kept adds no new row: the count stays 2.
            Assert.Equal(2, Mvx.Resolve<IInputHistoryService>().Count);

            app.Launcher.Tap("ClearAllCommand");
            Assert.Equal(0, Mvx.Resolve<IInputHistoryService>().Count);
        }

        [Fact]
        public void A_size_and_count_go_into_the_cart_and_its_count()
        {
            app.LogIn();
            app.Launcher.Tap("HomeVM.JRRMCommand", "HomeVM.JinRiReMai[1]");
            app.Launcher.Tap("AddToCartCommand");
            app.Launcher.Tap("SubmitCommand");
            // Adding to the cart without a size is refused.
            Assert.Contains("toast: 请选择产品规格", app.Launcher.TakeMessages());

            app.Launcher.Tap("ChangedModelSizeCommand", "Models[1]");
            // Models[1] is size 102 of product 1, priced 129.
            Assert.Equal(new[] { "129" }, app.Launcher.Show("Price"));
            app.Launcher.Tap("AddBuyCount");
            app.Launcher.Tap("SubmitCommand");
            int inCart;
            lock (app.Store)
            {
                Assert.Equal(2, Agent.Cart.Single(c => c.ProductId == 1 && c.ModelTypeId == 102).Count);
                // The sum covers every cart line, the seeded ones too, so it is what the cart
                // count must show.
                inCart = Agent.Cart.Sum(c => c.Count);
            }

            // What the background poll does every 20 s.
            new PrilaraBgTask(Mvx.Resolve<IDevice>(), Mvx.Resolve<IMvxMessenger>()).DoTask();
            // DoTask runs one poll by hand; WaitIdle lets the UI take in its result before
            // CartCount is read.
            app.Launcher.WaitIdle();
            Assert.Equal(new[] { inCart.ToString() }, app.Launcher.Show("CartCount"));
        }

        [Fact]
        public void A_market_product_is_put_on_my_shop_and_one_already_there_gets_the_servers_message()
        {
            app.LogIn();
            app.Launcher.Tap("HomeVM.JRRMCommand", "HomeVM.JinRiReMai[0]");
            // JinRiReMai[0] is product 4, not yet on the shop.
            Assert.Equal(new[] { "立即上架" }, app.Launcher.Show("AddedButtonText"));
            app.Launcher.Tap("AddedCommand");
            Assert.Equal(new[] { "已上架" }, app.Launcher.Show("AddedButtonText"));
            lock (app.Store)
                Assert.Contains(4, Agent.ShopProductIds);

            app.Launcher.Back();
            app.Launcher.Tap("HomeVM.JRRMCommand", "HomeVM.JinRiReMai[1]");
            app.Launcher.Tap("AddedCommand");
            // JinRiReMai[1] is product 1, already on the shop, so the server's message comes back
            // as a toast.
            Assert.Equal(new[] { "toast: 该商品已在您的店铺上架" }, app.Launcher.TakeMessages());
        }

        /// <summary>Buy now on the product shown, in its first size: the order screen on its settlement page.</summary>
        void BuyNow()
        {
            // The buy-now command opens the size choice; the first size is chosen and submitted,
            // and the messages it raises are taken.
            app.Launcher.Tap("ByNowCommand");
            app.Launcher.Tap("ChangedModelSizeCommand", "Models[0]");
            app.Launcher.Tap("SubmitCommand");
            app.Launcher.TakeMessages();
        }

        [Fact]
        public void Buy_now_confirms_the_order_and_pays_unpaid_to_the_wait_pay_orders()
        {
            app.LogIn();
            app.Launcher.Tap("HomeVM.JRRMCommand", "HomeVM.JinRiReMai[3]");
            BuyNow();
            long pkid;
            lock (app.Store)
                pkid = Agent.Cart.Single(c => c.ProductId == 3 && c.ModelTypeId == 301).PKID;
            Assert.Equal("OrderAffirmView (OrderAffirmViewModel)", app.Launcher.Screen());
            Assert.StartsWith(Url("/shopcart/settle/10001?pkid=" + pkid), app.Launcher.Show("Source")[0]);

            // An order id of fewer than 10 digits is no order; the Alipay client pays the seeded order unpaid.
            app.Launcher.Type("NavUrl", Url("/pay/index/123456789?payway=1"));
            Assert.Equal(new[] { "toast: 订单错误" }, app.Launcher.TakeMessages());
            app.Launcher.Type("NavUrl", Url("/pay/index/2025011000001?payway=1"));
            // With both wallets set by Install to answer unpaid, paying order 2025011000001 fails
            // and the app moves to the orders waiting for pay (status=1).
            Assert.Equal(new[] { "toast: 订单支付失败" }, app.Launcher.TakeMessages());
            Assert.Equal("AgentOrderManagerView (AgentOrderManagerViewModel)", app.Launcher.Screen());
            Assert.Contains("status=1", app.Launcher.Show("Source")[0]);

            // The WeChat client answers unpaid through the app's pay entry screen: the app's fail callback.
            app.Launcher.Back();
            BuyNow();
            app.Launcher.Type("NavUrl", Url("/pay/index/2025011000001?payway=2"));
            Assert.Equal("AgentOrderManagerView (AgentOrderManagerViewModel)", app.Launcher.Screen());
            Assert.Contains("status=1", app.Launcher.Show("Source")[0]);
            // After the fail callback has run, Config.WeixinPayFailCallback must be cleared.
            Assert.Null(Config.WeixinPayFailCallback);
        }

        [Fact]
        public void Without_the_wallet_clients_alipay_pays_on_its_page_and_wechat_is_alerted()
        {
            app.LogIn();
            // Empties the installed package list for this test only; the next Install restores it
            // from the copy the fixture took.
            PackageManager.OtherPackages.Clear();
            app.Launcher.Tap("HomeVM.JRRMCommand", "HomeVM.JinRiReMai[3]");
            BuyNow();
            app.Launcher.Type("NavUrl", Url("/pay/index/2025011000001?payway=1"));
            // Without the Alipay client, paying opens the in-app Alipay page.
            Assert.Equal("AliPayView (AliPayViewModel)", app.Launcher.Screen());
            app.Launcher.Type("NavUrl", Url("/pay/alipaycallback?is_success=F"));
            // A callback with is_success=F brings the app to the orders waiting for pay.
            Assert.Equal("AgentOrderManagerView (AgentOrderManagerViewModel)", app.Launcher.Screen());
            Assert.Contains("status=1", app.Launcher.Show("Source")[0]);

            app.Launcher.Back();
            BuyNow();
            app.Launcher.Type("NavUrl", Url("/pay/index/2025011000001?payway=2"));
            // Without the WeChat client the app alerts and still moves to the orders waiting for
            // pay.
            Assert.Equal(new[] { "toast: 您没有安装微信客户端" }, app.Launcher.TakeMessages());
            Assert.Equal("AgentOrderManagerView (AgentOrderManagerViewModel)", app.Launcher.Screen());
        }

        [Fact]
        public void A_page_saves_a_picture_and_routes_its_links()
        {
            app.LogIn();
            app.Launcher.Tap("HomeVM.Header.HeaderRightCommand");
            Assert.Equal("WebView (WebViewModel)", app.Launcher.Screen());

            app.Launcher.Type("NavUrl", Url("/img/product/1.jpg?_action=saveimg"));
            // _action=saveimg makes the web view save the image, with a toast before and after.
            Assert.Equal(new[] { "toast: 正在保存...", "toast: 成功保存到相册" }, app.Launcher.TakeMessages());
            var saved = new DirectoryInfo(Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "com.cynovio.prilara/picture"))
                .GetFiles().OrderBy(f => f.LastWriteTimeUtc).Last();
            // The newest file in the picture folder must match the served image byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(System.AppContext.BaseDirectory, "img/product/1.jpg")), File.ReadAllBytes(saved.FullName));

            app.Launcher.Type("NavUrl", Url("/shopcart/settle/10001?pkid=1"));
            // A settle link typed on a web page opens the order confirm screen.
            Assert.Equal("OrderAffirmView (OrderAffirmViewModel)", app.Launcher.Screen());
            app.Launcher.Back();
            app.Launcher.Type("NavUrl", "hybrid://amjapp.uidelivery.deliveryselectpage?user=10001&pkid=1");
            // The hybrid delivery link becomes the delivery select page with its user and pkid, an
            // empty default delivery and the token.
            Assert.StartsWith(Url("/user/delivery/select?user=10001&pkid=1&defalutdelivery=&token="), app.Launcher.Show("Source")[0]);
            app.Launcher.Back();
            app.Launcher.Type("NavUrl", "hybrid://amjapp.back");
            // The back link closes the web view and returns to the main view on the home tab.
            Assert.Equal(Main, app.Launcher.Screen());
        }
    }
}
