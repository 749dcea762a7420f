/*
 * Drives the app's account screens through the fixture's launcher against the in-memory server
 * store, then checks both what the screens show and what the store holds. Registration, the seller
 * application, password reset and change, account settings and logout on another device each get
 * one test. Every read or seed of the store takes a lock on the Store object, the same lock the
 * server's endpoints hold while they change it. xUnit shares one AppFixture across the class but
 * runs the constructor before each test, so store changes carry over between tests while the app
 * is installed and started afresh.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using Cynovio.Temai.AppModel;
using Prilara.Core.Helper;
using Prilara.Core.ViewModels;
using Prilara.Server;
using Xunit;

namespace Prilara.Tests
{
    public class AccountTests : IClassFixture<AppFixture>
    {
        /// <summary>
        /// The Screen() text expected once an accepted account is logged in.
        /// </summary>
        const string Main = "MainView (MainViewModel) [HomeView*, ShopView, CommunityView, MyView]";
        readonly AppFixture app;

        public AccountTests(AppFixture app)
        {
            this.app = app;
            app.Install();
            // Tapping past the entry screen and draining the messages means each test's message
            // assertions see only what that test caused.
            app.Start();
            app.Launcher.Tap("EnterCommand");
            app.Launcher.TakeMessages();
        }

        /// <summary>Logs in from the login screen with the account's password as the server keeps it.</summary>
        void LogIn(string phone)
        {
            // The password is read from the store rather than hard-coded because earlier tests in
            // the shared fixture may have changed it, for example to "forgot1" or "changed9".
            string pwd;
            lock (app.Store)
                pwd = app.Store.FindByPhone(phone).Password;
            app.Launcher.Type("UserName", phone);
            app.Launcher.Type("UserPwd", pwd);
            app.Launcher.Tap("LoginCommand");
        }

        string SmsCode(string phone)
        {
            // Throws KeyNotFoundException if no code was ever sent to that phone, so a code must
            // be asked for first.
            lock (app.Store)
                return app.Store.SmsCodes[phone];
        }

        /// <summary>Asks for a code on the register or forgotten-password screen; the messages shown.</summary>
        List<string> AskCode(string phone)
        {
            app.Launcher.Type("Phone", phone);
            app.Launcher.Tap("GetAuthCodeCommand");
            return app.Launcher.TakeMessages();
        }

        /// <summary>On the register or forgotten-password screen: the phone, the code it got, the password twice.</summary>
        void FillIn(string phone, string pwd, string confirmPwd)
        {
            // Asking for the code must come before SmsCode reads it, since the store only holds a
            // code once one has been sent.
            AskCode(phone);
            app.Launcher.Type("AuthCode", SmsCode(phone));
            app.Launcher.Type("Pwd", pwd);
            app.Launcher.Type("ConfirmPwd", confirmPwd);
        }

        [Fact]
        public void Registering_with_the_sms_code_opens_the_application_form()
        {
            app.Launcher.Tap("RegistCommand");
            // 13800000001 is a seeded phone, so asking for a code to register it is refused.
            Assert.Equal(new[] { "toast: 您的手机号已经被注册" }, AskCode("13800000001"));

            FillIn("13900000011", "secret1", "secret1");
            app.Launcher.Tap("NextCommand");

            Assert.Equal("BaomingView (BaomingViewModel)", app.Launcher.Screen());
            Assert.Equal(new[] { "13900000011" }, app.Launcher.Show("Phone"));
            lock (app.Store)
            {
                var account = app.Store.FindByPhone("13900000011");
                Assert.Equal(ApplyStatus.NotSent, account.Apply);
                // The app keeps the token the server issued at registration as its session token.
                Assert.Equal(account.Token, Config.TokenKey);
            }
        }

        [Fact]
        public void Applying_as_a_seller_keeps_the_application_and_opens_the_main_screen()
        {
            lock (app.Store)
                app.Store.Accounts.Add(new Prilara.Server.Account { UserId = 20900, Phone = "13900000012", Password = "abc123", Apply = ApplyStatus.NotSent, Shop = new AgentShop { AgentInfo = new Agents() } });
            LogIn("13900000012");
            Assert.Equal("BaomingView (BaomingViewModel)", app.Launcher.Screen());
            // The form's preselected city comes from the store's Provinces list.
            Assert.Equal(new[] { "杭州市" }, app.Launcher.Show("CitySelectedItem.Value"));

            app.Launcher.Type("Name", "张三");
            app.Launcher.Type("Job", "教师");
            app.Launcher.Type("QQ", "12345");
            app.Launcher.Tap("SubmitCommand");
            // The first submit is missing Weixin and is refused with a toast, and the screen stays
            // on the form.
            Assert.Equal(new[] { "toast: 请输入微信号" }, app.Launcher.TakeMessages());

            app.Launcher.Type("Weixin", "zhangsan");
            app.Launcher.Tap("Header.HeaderRightCommand");
            Assert.Equal(Main, app.Launcher.Screen());
            Assert.Equal(new[] { "toast: 恭喜你报名成功!" }, app.Launcher.TakeMessages());
            lock (app.Store)
            {
                var account = app.Store.FindByPhone("13900000012");
                Assert.Equal(ApplyStatus.Accepted, account.Apply);
                // The address field joins the chosen province and city with a comma.
                Assert.Equal("浙江省,杭州市", account.ApplyForm["address"]);
                Assert.Equal("zhangsan", account.Shop.AgentInfo.Weixin);
                Assert.True(account.Online);
            }
        }

        [Fact]
        public void An_application_waiting_or_refused_opens_its_status_page_and_the_next_start_the_login()
        {
            // Per the screens asserted, seeded 13800000003 has a waiting application and
            // 13800000004 a refused one.
            LogIn("13800000003");
            Assert.Equal("BaomingSuccessView (BaomingSuccessViewModel)", app.Launcher.Screen());
            app.Launcher.Tap("Header.HeaderRightCommand");
            LogIn("13800000004");
            Assert.Equal("BaomingFailView (BaomingFailViewModel)", app.Launcher.Screen());

            // After these logins a fresh start still lands on the login screen, so no session is
            // resumed for an account that isn't accepted.
            app.Start();
            Assert.Equal("LoginView (LoginViewModel)", app.Launcher.Screen());
        }

        [Fact]
        public void A_forgotten_password_is_reset_with_the_sms_code_and_logs_in()
        {
            app.Launcher.Tap("ForgotPwdCommand");
            Assert.Equal(new[] { "toast: 您的手机号还没有注册!" }, AskCode("13900000099"));

            // A reset refused for a wrong code still lets a code be asked for.
            app.Launcher.Type("Phone", "13800000002");
            app.Launcher.Type("AuthCode", "000000");
            app.Launcher.Type("Pwd", "forgot1");
            app.Launcher.Type("ConfirmPwd", "forgot1");
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal(new[] { "toast: 验证码错误" }, app.Launcher.TakeMessages());

            // Asks for a real code this time, but the two passwords differ, so the reset is
            // refused for the mismatch alone.
            FillIn("13800000002", "forgot1", "forgot2");
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal(new[] { "toast: 两次输入的密码不一致，请确认！" }, app.Launcher.TakeMessages());

            app.Launcher.Type("ConfirmPwd", "forgot1");
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal(new[] { "toast: 修改成功，两秒后返回！" }, app.Launcher.TakeMessages());
            // The return to login is delayed after the success toast; sleeping and then waiting
            // for the launcher to go idle lets it happen before the screen is checked.
            Thread.Sleep(1000);
            app.Launcher.WaitIdle();
            Assert.Equal("LoginView (LoginViewModel)", app.Launcher.Screen());

            app.Launcher.Type("UserName", "13800000002");
            app.Launcher.Type("UserPwd", "forgot1");
            app.Launcher.Tap("LoginCommand");
            Assert.Equal(Main, app.Launcher.Screen());
        }

        [Fact]
        public void The_password_is_changed_with_a_code_sent_to_the_logged_in_phone()
        {
            LogIn("13800000002");
            app.Launcher.Tap("MyVm.AccountSettingsCommand");
            // An account without a payout account is offered to bind one.
            app.Launcher.Tap("ToAccountCommand");
            Assert.Equal("CashAccountNullView (CashAccountNullViewModel)", app.Launcher.Screen());
            app.Launcher.Back();

            app.Launcher.Tap("UpdatePwdCommand");
            app.Launcher.Tap("GetAuthCodeCommand");
            app.Launcher.Type("AuthCode", SmsCode("13800000002"));
            // "12" is shorter than the 6 to 20 characters the rule requires, so it is refused.
            app.Launcher.Type("Pwd", "12");
            app.Launcher.Tap("Header.HeaderRightCommand");
            Assert.Equal(new[] { "toast: 密码由6-20位英文,数字,字符组成" }, app.Launcher.TakeMessages());

            app.Launcher.Type("Pwd", "changed9");
            app.Launcher.Tap("Header.HeaderRightCommand");
            Assert.Equal(new[] { "toast: 修改成功!" }, app.Launcher.TakeMessages());
            Assert.Equal("AccountSettingsView (AccountSettingsViewModel)", app.Launcher.Screen());
            lock (app.Store)
                Assert.Equal("changed9", app.Store.FindByPhone("13800000002").Password);
        }

        [Fact]
        public void Account_settings_show_the_payout_account_change_logo_and_name_and_log_out()
        {
            LogIn("13800000001");
            app.Launcher.Tap("MyVm.AccountSettingsCommand");
            Assert.Equal(new[] { "13800000001" }, app.Launcher.Show("CashAccount"));
            app.Launcher.Tap("ToAccountCommand");
            Assert.Equal("CashAccountInfoView (CashAccountInfoViewModel)", app.Launcher.Screen());
            app.Launcher.Back();

            var picture = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gif");
            // Writes the picture bytes to a temporary file so the launcher's picker can return
            // that path.
            File.WriteAllBytes(picture, Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7"));
            app.Launcher.Tap("UpdateShopLogoCommand");
            app.Launcher.Pick(picture);
            app.Launcher.Tap("ChoosePictureCommand");
            string logo;
            lock (app.Store)
                logo = app.Store.FindByPhone("13800000001").Shop.ShopLogo;
            // The shop-logo upload endpoint builds the address from the request's scheme and host
            // plus "/upload/file/" and a new name, and stores it as the account's ShopLogo.
            Assert.StartsWith("http://" + PrilaraServer.BaseHost(app.Server) + "/upload/file/", logo);
            Assert.Equal(new[] { logo }, app.Launcher.Show("UserInfo.ShopLogo"));

            app.Launcher.Tap("UpdateShopNameCommand");
            app.Launcher.Type("ShopName", "");
            app.Launcher.Tap("Header.HeaderRightCommand");
            app.Launcher.Type("ShopName", "小美的新店");
            app.Launcher.Tap("Header.HeaderRightCommand");
            // Messages were not drained between steps, so the picture-source dialog, the
            // empty-name refusal and the save confirmation arrive together in order.
            Assert.Equal(new[] { "dialog: 拍照\n从手机相册选择\n取消", "toast: 店铺名称不能为空", "toast: 保存成功" }, app.Launcher.TakeMessages());
            lock (app.Store)
                Assert.Equal("小美的新店", app.Store.FindByPhone("13800000001").Shop.ShopName);

            app.Launcher.Tap("LoginOutCommand");
            Assert.Equal("LoginView (LoginViewModel)", app.Launcher.Screen());
            // After logout a restart stays on the login screen.
            app.Start();
            Assert.Equal("LoginView (LoginViewModel)", app.Launcher.Screen());
        }

        [Fact]
        public void The_next_poll_shows_the_badges_and_logs_out_when_the_account_logs_in_on_another_device()
        {
            LogIn("13800000001");
            var main = (MainViewModel)app.Launcher.TopViewModel;

            using (var other = new HttpClient { BaseAddress = new Uri("http://" + PrilaraServer.BaseHost(app.Server)) })
            {
                // A second client logs the same account in directly; the token comes back in the
                // response's "msg" field.
                var login = other.PostAsync("/account/tryloginapp", new FormUrlEncodedContent(new Dictionary<string, string> { { "phone", "13800000001" }, { "pwd", "abc123" } })).Result;
                var token = JsonDocument.Parse(login.Content.ReadAsStringAsync().Result).RootElement.GetProperty("msg").GetString();
                // Logging in with another device token binds it to the account, so the app's own
                // device is no longer the one the session belongs to.
                other.GetAsync("/account/login?deviceid=other-device&deviceToken=other-device-token&token=" + token).Wait();
            }

            // The next poll comes 20 s after the login; the logout follows the alert 3 s later (or on its button).
            for (int i = 0; i < 80 && main.OrderWaitPayNotify == 0; i++)
                Thread.Sleep(500);
            // Covers the 3 s between the alert and the logout, with half a second to spare.
            Thread.Sleep(3500);
            app.Launcher.WaitIdle();

            Assert.Contains("dialog: 确定\n提示\n您已退出登陆状态，请重新登陆。\n如有不便，敬请谅解。", app.Launcher.TakeMessages());
            Assert.Equal("LoginView (LoginViewModel)", app.Launcher.Screen());
            lock (app.Store)
            {
                var account = app.Store.FindByPhone("13800000001");
                // The account itself stays online; only the session as the first device sees it
                // has ended.
                Assert.True(account.Online);
                // The polled badges match the store: WaitPay orders, and visible posts the account
                // hasn't read and didn't write.
                Assert.Equal(account.Orders.Count(o => o.Status == EnumOrderStatusModel.WaitPay), main.OrderWaitPayNotify);
                Assert.Equal(app.Store.VisiblePosts().Count(p => app.Store.IsUnread(p, account)), main.MessageWaitReadNotify);
                // A nonzero unread count keeps the comparison above from passing trivially on
                // zero.
                Assert.NotEqual(0, main.MessageWaitReadNotify);
            }
        }
    }
}
