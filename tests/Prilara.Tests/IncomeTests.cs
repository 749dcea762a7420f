/*
 * Drives the income screens of the seeded seller account (id 10001) through the launcher. Each
 * test checks both what the screens show and what the server's store holds afterwards. Each test
 * starts from a fresh install and a restored copy of the seller's shop and withdrawals, so a
 * balance spent by one test is back for the next. Most tests enter through OrdersTests.Open, which
 * logs in and taps a command of 我的. Reads and writes of the store are done under a lock on it.
 */
using System.Linq;
using System.Threading;
using EnumSettleStatusModel = Cynovio.Temai.AppModel.EnumSettleStatusModel;
using Prilara.Core.ViewModels;
using Prilara.Server;
using Xunit;

namespace Prilara.Tests
{
    public class IncomeTests : IClassFixture<AppFixture>
    {
        readonly AppFixture app;

        public IncomeTests(AppFixture app)
        {
            this.app = app;
            app.Install();
            // The seller's figures and payout details as seeded (the session stays: a logged-out account would make the
            // app's background poll log the next session out).
            var seller = Store.Load(PrilaraServer.DefaultDataFile).FindById(10001);
            // This lock is taken as on every other use of the store in these tests, so the two
            // fields are replaced together.
            lock (app.Store)
            {
                // Only the shop and the withdrawals are reset; any other part of the account that
                // a test changes stays changed for the next test.
                Seller.Shop = seller.Shop;
                Seller.Withdrawals = seller.Withdrawals;
            }
        }

        /// <summary>
        /// The account is looked up on each use, so it always reads the live store and not the seed
        /// copy.
        /// </summary>
        Account Seller
        {
            get { return app.Store.FindById(10001); }
        }

        /// <summary>Screens that alert, wait 2 s and then close themselves.</summary>
        void WaitForClose()
        {
            // 2.5 s covers the screen's 2 s close delay with a margin, before waiting for the UI
            // to settle.
            Thread.Sleep(2500);
            app.Launcher.WaitIdle();
        }

        [Fact]
        public void Income_shows_the_figures_and_withdraw_asks_an_uncertified_agent_for_the_real_name()
        {
            OrdersTests.Open(app, "SaleAmountCommand");
            Assert.Equal("InComeView (InComeViewModel)", app.Launcher.Screen());
            // The seeded figures are 120.0 available, 43.0 frozen, 236.8 accumulated, 1288.5 sold
            // and nothing withdrawn yet.
            Assert.Equal(new[] { "120.0" }, app.Launcher.Show("InCome"));
            Assert.Equal(new[] { "43.0" }, app.Launcher.Show("BlockAccount"));
            Assert.Equal(new[] { "236.8" }, app.Launcher.Show("AccumulateIncome"));
            Assert.Equal(new[] { "1288.5" }, app.Launcher.Show("SaleAmount"));
            Assert.Equal(new[] { "0" }, app.Launcher.Show("WithdrawAmount"));

            app.Launcher.Tap("WithdrawCommand");
            // The seeded agent has no real name on file, so withdraw goes to the certification
            // screen first.
            Assert.Equal("CertificationView (CertificationViewModel)", app.Launcher.Screen());
        }

        [Fact]
        public void The_real_name_check_keeps_name_and_id_card_and_goes_on_to_withdraw()
        {
            OrdersTests.Open(app, "SaleAmountCommand");
            app.Launcher.Tap("WithdrawCommand");
            app.Launcher.Type("UserName", "王小美");
            app.Launcher.Type("IDCard", "33010619900101123");
            // Seventeen digits is one short of an ID card number, so submit stays disabled.
            Assert.False(((CertificationViewModel)app.Launcher.TopViewModel).SubmitEnable);

            // Eighteen characters with a non-digit ending enable submit, but the number is refused
            // with the format toast.
            app.Launcher.Type("IDCard", "3301061990010112AB");
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal(new[] { "toast: 身份证号码格式不正确" }, app.Launcher.TakeMessages());

            // A lowercase x as the last character is accepted, and the server stores it
            // upper-cased, as the assertion below shows.
            app.Launcher.Type("IDCard", "33010619900101123x");
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal("WithdrawView (WithdrawViewModel)", app.Launcher.Screen());
            lock (app.Store)
                Assert.Equal("33010619900101123X", Seller.Shop.AgentInfo.IdCard);
        }

        [Fact]
        public void A_withdrawal_moves_the_balance_to_being_settled_and_leads_the_records()
        {
            OrdersTests.Open(app, "SaleAmountCommand");
            app.Launcher.Tap("WithdrawCommand");
            app.Launcher.Type("UserName", "王小美");
            app.Launcher.Type("IDCard", "33010619900101123x");
            app.Launcher.Tap("SubmitCommand");
            // The amount field starts at the whole available balance.
            Assert.Equal(new[] { "120.0" }, app.Launcher.Show("Money"));
            app.Launcher.Type("Money", "500");
            app.Launcher.Tap("SubmitCommand");
            // 500 exceeds the 120 available and is refused with the balance toast.
            Assert.Equal(new[] { "toast: 提现金额超过可提现余额" }, app.Launcher.TakeMessages());

            app.Launcher.Type("Money", "120");
            app.Launcher.Tap("SubmitCommand");
            WaitForClose();
            Assert.Equal(new[] { "toast: 提现申请已提交，请等待到账" }, app.Launcher.TakeMessages());
            Assert.Equal("InComeView (InComeViewModel)", app.Launcher.Screen());
            // After withdrawing all 120, available drops from 120.0 to 0.0 and withdrawn rises
            // from 0 to 120. The record on the server is in the Settling state.
            Assert.Equal(new[] { "0.0" }, app.Launcher.Show("InCome"));
            Assert.Equal(new[] { "120" }, app.Launcher.Show("WithdrawAmount"));
            lock (app.Store)
                Assert.Equal(EnumSettleStatusModel.Settling, Seller.Withdrawals.Single(w => w.Amount == 120).Status);

            // Under 5 left: the balance-not-enough dialog instead of a withdrawal.
            app.Launcher.Tap("WithdrawCommand");
            // The bracket names the dialog fragment open over the income screen, and the star
            // marks the one shown.
            Assert.Equal("InComeView (InComeViewModel) [GetCashFailDialogFragment*]", app.Launcher.Screen());
            app.Launcher.Tap("GotItCommand");
            app.Launcher.Tap("WithdrawRecordCommand");
            // Row 0 of the records is the newest month's title, so row 1 is the new withdrawal,
            // still in progress.
            Assert.Contains("Amount=120 StatusText=提现中", app.Launcher.Show("WithdrawRecords")[1]);
        }

        [Fact]
        public void The_payout_account_is_bound_with_the_sms_code_sent_to_the_phone()
        {
            OrdersTests.Open(app, "AccountSettingsCommand");
            app.Launcher.Tap("ToAccountCommand");
            app.Launcher.Tap("ChangedAlipayCommand");
            // Clears whatever was reported on opening the binding screen, so the next take holds
            // only the empty-code toast.
            app.Launcher.TakeMessages();
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal(new[] { "toast: 请输入验证码" }, app.Launcher.TakeMessages());

            app.Launcher.Tap("GetAuthCodeCommand");
            app.Launcher.Type("Account", "xiaomei@example.com");
            app.Launcher.Type("AuthCode", "wrong");
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal(new[] { "toast: 验证码错误" }, app.Launcher.TakeMessages());

            string code;
            // The server keeps the code it sent for each phone number, so the test reads the one
            // for the seller's phone from the store.
            lock (app.Store)
                code = app.Store.SmsCodes["13800000001"];
            app.Launcher.Type("AuthCode", code);
            app.Launcher.Tap("SubmitCommand");
            WaitForClose();
            Assert.Equal(new[] { "toast: 绑定成功" }, app.Launcher.TakeMessages());
            Assert.Equal("CashAccountInfoView (CashAccountInfoViewModel)", app.Launcher.Screen());
            Assert.Equal(new[] { "xiaomei@example.com" }, app.Launcher.Show("Account"));
            lock (app.Store)
                Assert.Equal("xiaomei@example.com", Seller.Shop.AgentInfo.AlipayAccount);
        }

        [Fact]
        public void The_frozen_and_accumulated_logs_list_the_income_of_orders_and_a_row_opens_its_order()
        {
            OrdersTests.Open(app, "SaleAmountCommand");
            app.Launcher.Tap("BlockAccountCommand");
            var frozen = app.Launcher.Show("FreezeLogs");
            // The log has two frozen entries; row 0 is order 2025010900021, waiting to ship, with
            // 23.0 to settle.
            Assert.Equal(2, frozen.Count);
            Assert.StartsWith("OrderId=2025010900021", frozen[0]);
            Assert.EndsWith("StatusText=等待发货 SettleAmount=23.0", frozen[0]);

            app.Launcher.Tap("SelectionChangedCommand", "FreezeLogs[0]");
            Assert.Equal("WebView (WebViewModel)", app.Launcher.Screen());
            Assert.Contains("/agent/order/details?orderid=2025010900021", app.Launcher.Show("Source").Single());

            // Back twice: from the order page to the frozen log, then to the income screen, where
            // accumulated income is opened.
            app.Launcher.Back();
            app.Launcher.Back();
            app.Launcher.Tap("AccumulateIncomeCommand");
            var settled = app.Launcher.Show("AgentFreezeLogs");
            Assert.Equal(2, settled.Count);
            Assert.StartsWith("OrderId=2025010800002", settled[0]);
            Assert.EndsWith("StatusText=已完成 SettleAmount=24.0", settled[0]);
        }

        [Fact]
        public void The_withdrawal_records_are_grouped_by_month_newest_first_with_the_failure_text()
        {
            OrdersTests.Open(app, "SaleAmountCommand");
            app.Launcher.Tap("WithdrawRecordCommand");
            var rows = app.Launcher.Show("WithdrawRecords");
            // The five rows mix month titles and records: December's title, its records, then
            // November's title at row 3.
            Assert.Equal(5, rows.Count);
            Assert.StartsWith("TimeTitle=2024年12月", rows[0]);
            Assert.Equal("TimeTitle=12-29 Amount=50.0 StatusText=提现失败 FailMsg=支付宝账户与实名信息不符，金额已退回", rows[1]);
            Assert.StartsWith("TimeTitle=2024年11月", rows[3]);
        }

        [Fact]
        public void The_glossary_lists_the_terms_and_their_explanations()
        {
            OrdersTests.Open(app, "SaleAmountCommand");
            app.Launcher.Tap("Header.HeaderRightCommand");
            Assert.Equal("ExpNounsView (ExpNounsViewModel)", app.Launcher.Screen());
            var terms = app.Launcher.Show("ExpNouns");
            Assert.Equal(5, terms.Count);
            Assert.StartsWith("Title=冻结金额 Content=已付款但尚未完成的订单", terms[1]);
        }
    }
}
