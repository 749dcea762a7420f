/*
 * Routes navigation requests to MvvmCross view models, the in-app web view, the phone dialer or a
 * presentation change. A request comes in either as a view model name with a query string or as a
 * hybrid or web URI. The name-based overload drops the request unless a user is logged in.
 * Otherwise it either sends a web address on to the URI overload or finds the view model class by
 * name through reflection. The URI overload sorts the URI by prefix and substring tests in a fixed
 * order, so earlier branches win, and any hybrid URI left over falls through to Adapter. The
 * injected IDevice is used only to open tel: links.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Prilara.Core.Helper;
using Prilara.Core.ViewModels;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore;

namespace Prilara.Core.Services
{
    public class ViewModelAdapter : MvxNavigatingObject, IViewModelAdapter
    {
        private readonly IDevice device;
        public ViewModelAdapter(IDevice dev)
        {
            device = dev;
        }

        public void ShowViewModel(string viewModelName, string queryString = "")
        {
            if (string.IsNullOrWhiteSpace(viewModelName))
            {
                return;
            }

            // Navigation of any kind needs a non-zero user id and a non-blank token; otherwise the
            // request is dropped without notice.
            if ((Config.LoginUserId == 0) || string.IsNullOrWhiteSpace(Config.TokenKey))
            {
                return;
            }

            // 直接将URL放viewModelName
            if (viewModelName.Equals("webviewmodel", StringComparison.OrdinalIgnoreCase))
            {
                // For the web view model the query string is the target address itself, optionally
                // prefixed "url="; e.g. "url=/user/delivery" becomes "/user/delivery" before the
                // token is appended, then goes through the URI overload with no view model to
                // close.
                if (queryString.StartsWith("url=", StringComparison.OrdinalIgnoreCase))
                {
                    queryString = queryString.Substring(4);
                }
                queryString = queryString.ToAppUrlWithToken();
                ShowViewModel(queryString, (MvxViewModel)null);
                return;
            }

            var dic = new Dictionary<string, string>();
            if (queryString != null)
            {
                // Turns "a=1&b=2" into {a:1, b:2}; pieces with no '=' are skipped, a value
                // containing another '=' keeps only the text before it, and a repeated key makes
                // Dictionary.Add throw.
                var temp = queryString.Split(new char[] { '&' });
                foreach (var item in temp)
                {
                    var arrParamValue = item.Split(new char[] { '=' });
                    if (arrParamValue.Length > 1)
                    {
                        dic.Add(arrParamValue[0], arrParamValue[1]);
                    }
                }
            }
            // Scans every type in the assembly holding this class and takes the first whose simple
            // name matches case-insensitively, so callers pass the class name such as
            // "ShopEditViewModel"; no match means nothing is shown.
            var types = GetType().GetTypeInfo().Assembly.GetTypes();
            var viewModelType = types.FirstOrDefault(t => t.Name.Equals(viewModelName, StringComparison.OrdinalIgnoreCase));
            if (viewModelType == null) return;

            ShowViewModel(viewModelType, dic);
        }

        /// <summary>
        /// vm is used only by the back command, which closes it; a null vm makes back a no-op.
        /// </summary>
        public void ShowViewModel(string hybirdUri, MvxViewModel vm)
        {
            if (string.IsNullOrWhiteSpace(hybirdUri))
            {
                return;
            }

            // This prefix test is case-sensitive, unlike the lowercased tests that follow.
            if (hybirdUri.StartsWith("tel:"))
            {
                device.OpenUri(hybirdUri);
                return;
            }

            if (hybirdUri.ToLower().StartsWith("hybrid://amjapp.back"))
            {
                if (vm != null)
                {
                    Close(vm);
                }
                return;
            }


            //处理了一下URL 跳到商品详情页面

            hybirdUri = hybirdUri.Replace("m.shop.example", Config.BaseHost);
            hybirdUri = hybirdUri.Replace("app.shop.example", Config.BaseHost);

            if (hybirdUri.ToLower().Contains($"/product/detail?productid="))
            {
                // The product id is the first value QueryParams returns, not a lookup by the
                // productid key.
                var url = HttpTools.QueryParams(hybirdUri);

                if (url.Values.Count > 0)
                {
                    var productid = url.Values.FirstOrDefault();
                    ShowShopProductViewModel<ShopProductDetailViewModel>(hybirdUri, productid, Config.LoginUserId.ToString());
                }
            }
            else if (hybirdUri.ToLower().Contains("official/productdetail?productid")) //Tap平台自己 商品详情
            {
                var url = HttpTools.QueryParams(hybirdUri);

                if (url.Values.Count > 0)
                {
                    var productid = url.Values.FirstOrDefault();
                    // Platform-owned product pages pass the fixed user id "10000" rather than the
                    // logged-in user.
                    ShowShopProductViewModel<ShopSelfProductDetailViewModel>(hybirdUri, productid, "10000");
                }
            }
            else if (hybirdUri.ToLower().Contains($"/s/{Config.LoginUserId}/productdetail?productid"))//自己店铺 商品详情
            {
                var url = HttpTools.QueryParams(hybirdUri);

                if (url.Values.Count > 0)
                {
                    var productid = url.Values.FirstOrDefault();
                    ShowShopProductViewModel<ShopSelfProductDetailViewModel>(hybirdUri, productid, Config.LoginUserId.ToString());
                }
            }
            else if (!hybirdUri.ToLower().StartsWith(Config.BaseUrl) && !hybirdUri.ToLower().StartsWith("hybrid://") ||
                     hybirdUri.ToLower().Contains("#_") // 分享的URL 添加了特殊标志，指定使用外目标浏览器打开
                    )
            {
                ShowWebViewModel(hybirdUri);
            }
            else if (hybirdUri.ToLower().Contains("/buyershow/publish")
                     || hybirdUri.ToLower().Contains("/buyershow/edit")
            )
            {
                var parmas = HttpTools.QueryParams(hybirdUri);
                if (parmas.Values.Count > 0)
                {
                    // orderdetailid is always forwarded; pkid is added only when the link carries
                    // it.
                    var buyerShowValues = new Dictionary<string, string>
                    {
                        {"orderdetailid" ,parmas["orderdetailid"]}
                    };
                    if (parmas.ContainsKey("pkid"))
                    {
                        buyerShowValues.Add("pkid", parmas["pkid"]);
                    }
                    ShowViewModel<BuyerShowViewModel>(buyerShowValues);
                }
            }
            else if (hybirdUri.ToLower().StartsWith(Config.BaseUrl))
            {
                // Reached by BaseUrl links that matched none of the earlier cases; they are
                // rebuilt through AppUrl and opened in the web view.
                var hybirdRequest = new AppUrl(hybirdUri);
                ShowWebViewModel(hybirdRequest.Url);
            }
            else
            {
                Adapter(hybirdUri);
            }
        }

        /// <summary>
        /// Packs the original url, the product id and the user id as navigation parameters for the
        /// detail view model T.
        /// </summary>
        private void ShowShopProductViewModel<T>(string url, string productId, string userId) where T : MvxViewModel
        {
            var queryValues = new Dictionary<string, string>();
            queryValues.Add("url", url);
            queryValues.Add("productid", productId);
            queryValues.Add("userid", userId);
            ShowViewModel<T>(queryValues);
        }

        private void ShowWebViewModel(string url)
        {
            var hybirdRequest = new AppUrl(url);
            // The cast relies on AppUrl's conversion to string, so callers that pass AppUrl.Url
            // have it wrapped a second time.
            var queryValues = new Dictionary<string, string> { { "url", (string)hybirdRequest } };
            ShowViewModel<WebViewModel>(queryValues);
        }

        private void Adapter(string url)
        {
            // Lowercasing makes every test below case-insensitive, but it also lowercases the
            // query values forwarded as msgid or productid.
            url = url.ToLower();

            // EndsWith means a trailing query string on these page commands prevents a match.
            if (url.EndsWith("shopeditpage")) //"hybrid://amjapp.shop.shopeditpage"
            {
                ShowViewModel<ShopEditViewModel>();
            }
            else if (url.EndsWith("shopproductmngpage"))
            {
                var sendUrl = new AppUrl("/agent/product");
                ShowWebViewModel(sendUrl.Url);
            }
            else if (url.EndsWith("shareshoppage"))
            {
                ShowViewModel<ShareShopViewModel>();
            }
            else if (url.EndsWith("shopqrcodepage"))
            {
                ShowViewModel<ShopQrCodeViewModel>();
            }
            else if (url.Contains("postdetailpage"))
            {
                // The first query value is taken as the message id whatever its key.
                var parmas = HttpTools.QueryParams(url);
                if (parmas.Values.Count > 0)
                {
                    var ids = parmas.Values.FirstOrDefault();
                    ShowViewModel<MessageDetailViewModel>(new Dictionary<string, string>
                    {
                        {"msgid" ,ids}
                    });
                }
            }
            else if (url.Contains("shareproductpage"))
            {
                var parmas = HttpTools.QueryParams(url);
                if (parmas.Values.Count > 0)
                {
                    var productid = parmas.Values.FirstOrDefault();
                    ShowViewModel<ShareProductViewModel>(new Dictionary<string, string>
                    {
                        {"productid" ,productid}
                    });
                }
            }
            else if (url.Contains("amjapp.uidelivery.deliveryselectpage"))
            {
                var parmas = HttpTools.QueryParams(url);
                // The three values are copied into the web address's query under the same names.
                var deliveryAdrress = new AppUrl("/user/delivery/select", new string[]{
                    "user=" + parmas.GetValueOrDefault("user") ,
                    "pkid=" + parmas.GetValueOrDefault("pkid") ,
                    "defalutdelivery=" + parmas.GetValueOrDefault("defalutdelivery")
                });
                ShowWebViewModel(deliveryAdrress.Url);
            }
            else if (url == "hybrid://amjapp.uidelivery.deliverymngpage")
            {
                var deliveryAdrress = new AppUrl("/user/delivery");
                ShowWebViewModel(deliveryAdrress.Url);
            }
            else if (url == "hybrid://amjapp.uidelivery.deliveryeditpage")
            {
                // Exact equality means this command matches only without any query string.
                var parmas = HttpTools.QueryParams(url);
                var deliveryAdrress = new AppUrl("/user/delivery/add");
                ShowWebViewModel(deliveryAdrress.Url);
            }
            else if (url == "hybrid://amjapp.views.invitefriends")
            {
                ShowViewModel<InviteFriendsViewModel>();
            }
            else if (url == "hybrid://prilaraapp.tohome")
            {
                // The home command opens no view model; it sends a presentation hint naming
                // HomeView. Any URL matched by no branch in Adapter is ignored.
                NavigationPresentationHint nph = new NavigationPresentationHint(new Dictionary<string, string>()
                {
                    {"NavigationView","HomeView"}
                });
                ChangePresentation(nph);
            }
        }
    }
}
