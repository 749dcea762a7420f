/*
 * Drives the 我的 tab of the logged-in seller. It covers the titles, adverts and counts the tab
 * shows, the screen each menu command opens, feedback, contact and the version check. Changes made
 * straight to the server's store after login reach the screen only through the background poll. So
 * the first test waits on that poll, bounded at 25 s.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Prilara.Server;
using Xunit;

namespace Prilara.Tests
{
    public class MyCentreTests : IClassFixture<AppFixture>
    {
        readonly AppFixture app;

        public MyCentreTests(AppFixture app)
        {
            this.app = app;
            app.Install();
        }

        [Fact]
        public void My_centre_shows_the_current_counts_menus_and_ads_and_each_command_opens_its_screen()
        {
            app.LogIn();
            // These changes come after the tab has loaded, so the cart count and income shown
            // change only when the poll runs.
            lock (app.Store)
            {
                app.Seller().Cart.Add(new CartItem { ProductId = 1, Count = 4 });
                app.Seller().Shop.InCome = 300.5m;
            }
            Assert.Equal(new[] { "联系店长助理" }, app.Launcher.Show("MyVm.ShopkeeperTitle"));
            Assert.Equal(new[] { "使用帮助" }, app.Launcher.Show("MyVm.UseHelperTitle"));
            Assert.Equal(2, app.Launcher.Show("MyVm.RollingPicUrl").Count);

            // Pairs of a command and the screen it must open, read two at a time below.
            var screens = new[]
            {
                "ShopCartCommand", "WebView (WebViewModel)", "OnSalingCommand", "WebView (WebViewModel)",
                "SaleAmountCommand", "InComeView (InComeViewModel)", "OrderManageCommand", "AgentOrderManagerView (AgentOrderManagerViewModel)",
                "CustomerManageCommand", "CustomerListView (CustomerListViewModel)", "ShopEditCommand", "ShopEditView (ShopEditViewModel)",
                "InviteFriendsCommand", "InviteFriendsView (InviteFriendsViewModel)", "MyTeamCommand", "MyTeamView (MyTeamViewModel)",
                "AccountSettingsCommand", "AccountSettingsView (AccountSettingsViewModel)", "FeedBackCommand", "FeedBackView (FeedBackViewModel)",
                "AboutPrilaRaCommand", "AboutPrilaraView (AboutPrilaraViewModel)", "ShopkeeperCommunicationCommand", "MessagesView (MessagesViewModel)",
                "UseHelperCommand", "WebView (WebViewModel)"
            };
            for (int i = 0; i < screens.Length; i += 2)
            {
                app.Launcher.Tap("MyVm." + screens[i]);
                // The command name is on both sides, so a failed assertion shows which command
                // opened the wrong screen.
                Assert.Equal(screens[i] + ": " + screens[i + 1], screens[i] + ": " + app.Launcher.Screen());
                if (screens[i] == "ShopkeeperCommunicationCommand")
                    Assert.Equal(new[] { "2" }, app.Launcher.Show("GroupId"));
                // Back returns to the tab before the next command.
                app.Launcher.Back();
            }
            app.Launcher.Tap("TabChanged", "我的");
            app.Launcher.Tap("MyVm.AddProductCommand");
            // Adding a product switches the main view to the home tab, which the star marks.
            Assert.Equal("MainView (MainViewModel) [HomeView*, ShopView, CommunityView, MyView]", app.Launcher.Screen());

            // The background poll (every 20 s) brings the counts the server has now.
            var clock = Stopwatch.StartNew();
            // Checks every half second until the cart count is 7 or 25 s have passed on the clock;
            // 25 s leaves room for one 20 s poll.
            while (app.Launcher.Show("MyVm.ShopCarCount")[0] != "7" && clock.Elapsed < TimeSpan.FromSeconds(25))
                Thread.Sleep(500);
            Assert.Equal(new[] { "7" }, app.Launcher.Show("MyVm.ShopCarCount"));
            Assert.Equal(new[] { "300.5" }, app.Launcher.Show("MyVm.InCome"));

            // The poll's badge on "我的" (one order waits to pay) shows 1: the second advert is still what "1" taps.
            while (app.Launcher.Show("OrderWaitPayNotify")[0] != "1" && clock.Elapsed < TimeSpan.FromSeconds(25))
                Thread.Sleep(100);
            Assert.Equal(new[] { "1" }, app.Launcher.Show("OrderWaitPayNotify"));
            // The argument "1" is the advert's index, and that advert opens product 5.
            app.Launcher.Tap("MyVm.PictureRollingCommand", "1");
            Assert.Equal("ShopProductDetailView (ShopProductDetailViewModel)", app.Launcher.Screen());
            Assert.Equal(new[] { "5" }, app.Launcher.Show("ProductId"));
        }

        [Fact]
        public void Feedback_is_kept_with_the_account_and_a_blank_one_is_refused()
        {
            app.LogIn();
            app.Launcher.Tap("MyVm.FeedBackCommand");
            app.Launcher.Type("Content", "  ");
            app.Launcher.Tap("SubmitCommand");
            app.Launcher.Type("Content", "希望增加订单导出功能");
            app.Launcher.Tap("SubmitCommand");
            // The whitespace-only content is refused with a toast, and only the real text reaches
            // the account's feedbacks.
            Assert.Equal(new[] { "toast: 内容不可为空", "toast: 提交成功" }, app.Launcher.TakeMessages());
            lock (app.Store)
                Assert.Equal(new[] { "希望增加订单导出功能" }, app.Seller().Feedbacks);
        }

        [Fact]
        public void About_opens_contact_us()
        {
            app.LogIn();
            app.Launcher.Tap("MyVm.AboutPrilaRaCommand");
            app.Launcher.Tap("ContactUsCommand");
            Assert.Equal("ContactUsView (ContactUsViewModel)", app.Launcher.Screen());
            Assert.Contains("shopdemo", app.Launcher.Show("Msg")[0]);
        }

        [Fact]
        public void The_version_check_tells_of_a_newer_version_and_else_that_the_app_is_up_to_date()
        {
            app.LogIn();
            app.Launcher.Tap("MyVm.AboutPrilaRaCommand");
            app.Launcher.Tap("VersionCommand");
            Assert.Equal(new[] { "新版本(1.6.3),去查看" }, app.Launcher.Show("VersionCheckMsg"));

            lock (app.Store)
                app.Store.Version.Version = Android.Content.PM.PackageManager.AppVersionName;
            app.Launcher.Back();
            app.Launcher.Tap("VersionCommand");
            Assert.Equal(new[] { "已是最新版本" }, app.Launcher.Show("VersionCheckMsg"));
        }
    }
}
