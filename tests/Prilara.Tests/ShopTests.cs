using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Cirrious.CrossCore;
using Com.Umeng.Socialize.Controller;
using Prilara.Core.Helper;
using Prilara.Core.Services;
using Prilara.Server;
using Xunit;

namespace Prilara.Tests
{
    public class ShopTests : IClassFixture<AppFixture>
    {
        /// <summary>
        /// The shop link of seller 10001 that both copying and SMS sharing are expected to produce.
        /// </summary>
        const string ShopLink = "http://m.shop.example/s/10001";
        readonly AppFixture app;

        public ShopTests(AppFixture app)
        {
            this.app = app;
            app.Install();
        }

        static string Clipboard()
        {
            return ((ClipboardManager)Application.Context.GetSystemService(Context.ClipboardService)).Text;
        }

        [Fact]
        public void The_shop_tab_shows_the_shop_page_whose_header_and_links_open_their_screens()
        {
            app.LogIn();
            app.Launcher.Tap("TabChanged", "我的店");
            Assert.Equal("MainView (MainViewModel) [HomeView, ShopView*, CommunityView, MyView]", app.Launcher.Screen());
            // The shop page URL carries a version and the session token.
            Assert.StartsWith(Config.BaseUrl + "/s/10001?versionid=v163&token=", app.Launcher.Show("ShopVM.Source")[0]);

            app.Launcher.Type("ShopVM.NavUrl", "hybrid://app.shop.shopproductmngpage");
            Assert.Equal("WebView (WebViewModel)", app.Launcher.Screen());
            Assert.StartsWith(Config.BaseUrl + "/agent/product?token=", app.Launcher.Show("Source")[0]);

            app.Launcher.Back();
            app.Launcher.Tap("ShopVM.Header.HeaderRightCommand");
            Assert.Equal("ShareShopView (ShareShopViewModel)", app.Launcher.Screen());
        }

        [Fact]
        public void Editing_the_shop_saves_its_name_wechat_phone_banner_and_logo()
        {
            var picture = Path.GetTempFileName();
            // A small picture file, picked before each of the uploads below.
            File.WriteAllBytes(picture, new byte[] { (byte)'G', (byte)'I', (byte)'F', (byte)'8', (byte)'9', (byte)'a', 1, 0, 1, 0, 0, 0, 0, 0x3B });
            app.LogIn();
            app.Launcher.Tap("MyVm.ShopEditCommand");
            app.Launcher.Type("ShopName", "");
            app.Launcher.Tap("SubmitCommand");
            // An empty shop name is refused with a toast.
            Assert.Equal(new[] { "toast: 店铺名称不能为空" }, app.Launcher.TakeMessages());

            app.Launcher.Type("ShopName", "小美的新店");
            app.Launcher.Type("WeiXin", "xiaomei_new");
            app.Launcher.Type("Phone", "13900001111");
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal(new[] { "toast: 保存成功" }, app.Launcher.TakeMessages());
            // Picks the banner by its image path rather than by a fixed row number.
            var banner = app.Launcher.Show("BannerList").FindIndex(row => row.EndsWith("/img/shop/banner-3.jpg"));
            // Selecting a banner saves it without a submit, as the store check below shows.
            app.Launcher.Tap("BannerList[" + banner + "].SelectedCommand");
            lock (app.Store)
            {
                var shop = app.Seller().Shop;
                Assert.Equal(new[] { "小美的新店", "xiaomei_new", "13900001111", "/img/shop/banner-3.jpg" },
                    new[] { shop.ShopName, shop.WeiXin, shop.Mobile, shop.Banner });
            }

            // Pick sets the file that the next upload command takes, so it is called before each
            // of the two.
            app.Launcher.Pick(picture);
            app.Launcher.Tap("UploadShopLogoCommand");
            app.Launcher.Pick(picture);
            app.Launcher.Tap("UploadShopBannerCommand");
            lock (app.Store)
            {
                var shop = app.Seller().Shop;
                Assert.Contains("/upload/file/", shop.ShopLogo);
                Assert.Equal(app.Launcher.Show("ShopLogo")[0], shop.ShopLogo);
                Assert.StartsWith("/upload/file/", shop.Banner);
                // The server kept the uploaded bytes under the banner's file name, and they equal
                // the picked file.
                Assert.Equal(File.ReadAllBytes(picture), app.Store.Uploads[Path.GetFileName(shop.Banner)]);
            }

            // & and + would change meaning in a form-encoded body unless escaped, and the saved
            // name must come back exactly as typed.
            app.Launcher.Type("ShopName", "小美 & 小丽+");
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal(new[] { "toast: 保存成功" }, app.Launcher.TakeMessages());
            lock (app.Store)
                Assert.Equal("小美 & 小丽+", app.Seller().Shop.ShopName);
        }

        [Fact]
        public void Sharing_the_shop_alerts_the_missing_clients_and_copies_or_texts_its_link()
        {
            app.LogIn();
            // With no other packages, the device has neither WeChat nor QQ, so those two buttons
            // answer with toasts.
            PackageManager.OtherPackages.Clear();
            app.Launcher.Tap("ShopVM.Header.HeaderRightCommand");
            var text = app.Launcher.Show("ShareContent")[0];
            Assert.Contains("小美的美妆铺", text);

            app.Launcher.Tap("Button1Command");
            app.Launcher.Tap("Button4Command");
            app.Launcher.Tap("SharePanel.CopyLinkCommand");
            // The SMS draft is the share text followed by the shop link.
            app.Launcher.Tap("SharePanel.SmsCommand");
            Assert.Equal(new[] { "toast: 您没有安装微信客户端", "toast: 您没有安装QQ客户端", "toast: 复制成功" }, app.Launcher.TakeMessages());
            Assert.Equal(ShopLink, Clipboard());
            lock (Android.Provider.Telephony.Sms.Drafts)
                Assert.Equal(text + ShopLink, Android.Provider.Telephony.Sms.Drafts.Last());
        }

        [Fact]
        public void The_shop_qr_code_screen_copies_the_shop_link()
        {
            app.LogIn();
            app.Launcher.Tap("ShopVM.Header.HeaderRightCommand");
            app.Launcher.Tap("QRCodeCommand");
            Assert.Equal("ShopQrCodeView (ShopQrCodeViewModel)", app.Launcher.Screen());

            app.Launcher.Tap("CopyShopUrlCommand");
            Assert.Equal(new[] { "toast: 复制成功" }, app.Launcher.TakeMessages());
            Assert.Equal(ShopLink, Clipboard());
        }

        [Fact]
        public void Sharing_a_shop_product_sets_its_shop_prices_shares_and_records_it_and_previews_it()
        {
            app.LogIn();
            app.Launcher.Type("ShopVM.NavUrl", "hybrid://app.shop.shareproductpage?productid=1");
            Assert.Equal("ShareProductView (ShareProductViewModel)", app.Launcher.Screen());
            var last = app.Launcher.Show("ProductTableInfos").Count - 1;

            app.Launcher.Tap("ModifyCommand");
            app.Launcher.Type("ProductTableInfos[0].ShopPrice", "60");
            app.Launcher.Tap("SubmitPriceCommand");
            app.Launcher.Type("ProductTableInfos[0].ShopPrice", "79");
            // After 60 is refused, the first and the last price rows are set and submitted
            // together.
            app.Launcher.Type("ProductTableInfos[" + last + "].ShopPrice", "199");
            app.Launcher.Tap("SubmitPriceCommand");
            // There are three messages: an empty dialog, the refusal of 60 as below the lowest
            // price, then success.
            Assert.Equal(new[] { "dialog: ", "toast: 店铺售价不能小于最低售价", "toast: 修改成功" }, app.Launcher.TakeMessages());
            Assert.Equal(new[] { "79" }, app.Launcher.Show("Price"));
            lock (app.Store)
            {
                // The store keeps prices by product and row: for product 1, row 0 is 79, and 199
                // is among its rows.
                Assert.Equal(79m, app.Seller().ShopPrices[1][0]);
                Assert.Contains(199m, app.Seller().ShopPrices[1].Values);
            }

            app.Launcher.Tap("ShareCommand");
            lock (UMServiceFactory.Posted)
                Assert.Equal("http://m.shop.example/s/10001/productdetail?productid=1", UMServiceFactory.Posted.Last().Value.TargetUrl);
            // Sharing also records product 1 among the app's recommended products.
            Assert.Contains(1, Mvx.Resolve<IRecommedProductService>().GetAll());
            app.Launcher.Tap("PreviewProductCommand");
            Assert.Equal("ShopSelfProductDetailView (ShopSelfProductDetailViewModel)", app.Launcher.Screen());
        }

        [Fact]
        public void A_product_not_on_the_shop_is_added_at_market_prices_before_its_price_is_edited()
        {
            app.LogIn();
            // Product 3 is not in the shop yet; ModifyCommand adds it, priced at the product's
            // market price.
            app.Launcher.Type("ShopVM.NavUrl", "hybrid://app.shop.shareproductpage?productid=3");
            app.Launcher.Tap("ModifyCommand");
            lock (app.Store)
            {
                Assert.Contains(3, app.Seller().ShopProductIds);
                Assert.Equal(app.Store.FindProduct(3).Price, app.Seller().ShopPrice(3, 0, 0));
            }
        }
    }

    /// <summary>The seeded seller's account on the server.</summary>
    internal static class SellerSession
    {
        /// <summary>
        /// Looks the account up on each call by the phone that LogIn uses, so it reads the live
        /// store.
        /// </summary>
        public static Account Seller(this AppFixture app)
        {
            return app.Store.FindByPhone("13800000001");
        }
    }
}
