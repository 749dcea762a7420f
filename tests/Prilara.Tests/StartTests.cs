/*
 * Tests drive the app through a shared fixture, tapping and typing into named controls through its
 * launcher and checking the text it gives for the current screen. The first start after an install
 * shows the navigation guide. Later starts show the login screen, or go straight to the main
 * screen once a login is stored.
 */
using System.Linq;
using Prilara.Core.Helper;
using Xunit;

namespace Prilara.Tests
{
    public class StartTests : IClassFixture<AppFixture>
    {
        readonly AppFixture app;

        public StartTests(AppFixture app)
        {
            // xUnit shares one fixture but builds a new test class for each test, so Install runs
            // again before every test.
            this.app = app;
            app.Install();
        }

        [Fact]
        public void First_install_opens_the_navigation_guide_and_then_the_login()
        {
            app.Start();
            Assert.Equal("AppNavigationView (AppNavigationViewModel)", app.Launcher.Screen());

            app.Launcher.Tap("EnterCommand");
            Assert.Equal("LoginView (LoginViewModel)", app.Launcher.Screen());
        }

        [Fact]
        public void Without_a_stored_login_the_login_screen_opens()
        {
            app.Start();
            // The second Start gets past the guide shown on the first, so the login screen is
            // reached.
            app.Start();
            Assert.Equal("LoginView (LoginViewModel)", app.Launcher.Screen());
        }

        [Fact]
        public void Logging_in_opens_the_main_screen_and_the_next_start_goes_straight_there()
        {
            app.Start();
            app.Start();
            app.Launcher.Type("UserName", "13800000001");
            app.Launcher.Type("UserPwd", "abc123");
            app.Launcher.Tap("LoginCommand");

            Assert.Equal("MainView (MainViewModel) [HomeView*, ShopView, CommunityView, MyView]", app.Launcher.Screen());
            // The shared store is read under its lock, and the user's stored token must equal
            // Config.TokenKey.
            lock (app.Store)
                Assert.Equal(app.Store.FindByPhone("13800000001").Token, Config.TokenKey);

            app.Start();
            Assert.Equal("MainView (MainViewModel) [HomeView*, ShopView, CommunityView, MyView]", app.Launcher.Screen());
        }

        [Fact]
        public void An_empty_or_wrong_password_keeps_the_login_screen_with_its_alert()
        {
            app.Start();
            app.Start();
            // Clearing earlier messages first means the asserts below see only the alerts from
            // these login attempts.
            app.Launcher.TakeMessages();
            app.Launcher.Type("UserName", "13800000001");
            app.Launcher.Tap("LoginCommand");
            Assert.Equal(new[] { "toast: 请输入密码" }, app.Launcher.TakeMessages());

            app.Launcher.Type("UserPwd", "wrong");
            app.Launcher.Tap("LoginCommand");
            Assert.Equal(new[] { "toast: 用户名或密码错误" }, app.Launcher.TakeMessages());
            Assert.Equal("LoginView (LoginViewModel)", app.Launcher.Screen());
        }
    }
}
