/*
 * Drives a web page screen. Init sets Source, and each assignment to NavUrl runs
 * OnNavigationUrlChanged, which looks at the URL and either handles it in the app or returns so
 * the web view deals with it. The handled cases save an image to the album, open order
 * confirmation, open tel: links, close with a refresh message, or open internal links as new view
 * models. SelfLoad is set false when the app takes a URL over and true for _target=self links.
 * AliPayViewModel overrides the hook to catch the payment callback and reports success or failure
 * before it falls back to the base routing.
 */
namespace Prilara.Core.ViewModels
{
    using Cirrious.CrossCore;
    using Cirrious.MvvmCross.Plugins.Messenger;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using Prilara.Core.Helper;
    using Prilara.Core.Messenger;
    using Prilara.Core.Services;

    public class WebViewModel : ViewModelBase
    {
        public WebViewModel()
        {
            count++;
            MakeDefaultHeader("");
        }

        private bool selfLoad = true;
        /// <summary>
        /// Stores the page address in Source, whose setter raises PropertyChanged so a bound view
        /// can pick it up.
        /// </summary>
        public virtual void Init(string url)
        {
            this.Source = url;
        }

        private static int count = 0;
        private string source;
        public string Source
        {
            get { return source; }
            set
            {
                source = value;
                this.RaisePropertyChanged(() => this.Source);
            }
        }

        public bool SelfLoad
        {
            get { return selfLoad; }
            set
            {
                selfLoad = value;
                this.RaisePropertyChanged(() => this.SelfLoad);
            }
        }

        private string navurl;
        public string NavUrl
        {
            get { return navurl; }
            set
            {
                navurl = value;
                this.RaisePropertyChanged(() => this.NavUrl);
                // The handler runs after the change notification and on every set, including a
                // repeated value. Because the handler is async void, the setter returns before any
                // download finishes.
                OnNavigationUrlChanged(this.NavUrl);
            }
        }

        protected async virtual void OnNavigationUrlChanged(string Url)
        {
            // Null or empty URLs are ignored. The branches are tested in order, so a URL that
            // contains /shopcart/settle but ends in _action=saveimg is treated as an image save.
            if (!string.IsNullOrEmpty(Url))
            {
                //保存图片
                if (Url.EndsWith("_action=saveimg"))
                {
                    this.SelfLoad = false;
                    Mvx.Resolve<IMessager>().Alert("正在保存...");
                    // The whole image is buffered into a byte array before it is passed to the
                    // image service, which reports success or failure through the callback.
                    var stream = await HttpTools.DownloadFile(Url);
                    var ms = new System.IO.MemoryStream();
                    stream.CopyTo(ms);
                    var data = ms.ToArray();

                    Mvx.Resolve<IImageService>().Save(data, result =>
                    {
                        if (result)
                        {
                            Mvx.Resolve<IMessager>().Alert("成功保存到相册");
                        }
                        else
                        {
                            Mvx.Resolve<IMessager>().Alert("保存失败");
                        }
                    }, ImageType.Jpeg);
                }
                else if (Url.Contains("/shopcart/settle"))
                {
                    ShowViewModel<OrderAffirmViewModel>(new Dictionary<string, string>() { { "url", Url } });
                }
                else if (Url.StartsWith("tel:"))
                {
                    Mvx.Resolve<IDevice>().OpenUri(Url);
                }
                else if (Url.ToLower().StartsWith("hybrid://amjapp.back") || Url.Contains("wappaygw.alipay.com/cashier/2880") || Url.Contains("_target=back"))//返回并刷新
                {
                    // Only the hybrid scheme test is case-insensitive, while the Alipay and
                    // _target=back tests are case-sensitive. Subscribers get the refresh message
                    // before this page closes.
                    Mvx.Resolve<IMvxMessenger>().Publish<WebViewRefreshMessage>(new WebViewRefreshMessage(this));
                    this.Close(this);
                }
                else if (Url.ToLower().Contains("/user/order"))
                {
                    // Skips the refresh message when this page's Source is a settle URL that also
                    // contains fromorder. The page closes in either case.
                    if (!(this.Source.Contains("/shopcart/settle") && this.Source.Contains("fromorder")))
                    {
                        Mvx.Resolve<IMvxMessenger>().Publish<WebViewRefreshMessage>(new WebViewRefreshMessage(this));
                    }
                    this.Close(this);
                }

                else
                {
                    var is_inner = Url.Replace("m.shop.example", Config.BaseHost);
                    if (!is_inner.StartsWith(Config.BaseUrl) && !Url.StartsWith("hybrid://"))
                    {
                        return;//不处理，这样webview会自动处理外链等
                    }
                    // Links containing #_ take no action here, and navurl keeps its value.
                    if (!Url.Contains("#_"))
                    {
                        if (Url.ToLower().Contains("/user/delivery/edit") || Url.ToLower().Contains("/user/delivery/add"))
                        {

                            // Only the first query value is used as the address code, whatever its
                            // key. For example, /user/delivery/edit?code=42 opens
                            // /user/delivery/edit with code=42, while either path with no query
                            // opens the add screen.
                            var querystrings = HttpTools.QueryParams(Url);
                            var coderel = querystrings.Select(x => x.Value).ToList();
                            var app = new AppUrl("/user/delivery/add");
                            if (querystrings.Count > 0)
                            {
                                app = new AppUrl("/user/delivery/edit", "code=" + coderel[0]);
                            }
                            this.SelfLoad = false;
                            Mvx.Resolve<IViewModelAdapter>().ShowViewModel(app.Url, this);
                            // The refresh message is published right after the delivery screen is
                            // shown, not when that screen closes.
                            Mvx.Resolve<IMvxMessenger>().Publish<WebViewRefreshMessage>(new WebViewRefreshMessage(this));

                        }
                        else if (Url.Contains("_target=self"))
                        {
                            this.SelfLoad = true;

                        }
                        else
                        {
                            this.SelfLoad = false;
                            Mvx.Resolve<IViewModelAdapter>().ShowViewModel(Url, this);
                        }
                        // Clears the backing field directly, so no PropertyChanged is raised and
                        // the handler is not called again.
                        navurl = "";
                    }
                }
            }
        }

        private void NavigationToOrderManage(AppUrl appUrl)
        {
            // Assigning an AppUrl to the string property compiles only through a conversion from
            // AppUrl to string.
            this.Source = appUrl;
        }
    }

    public class AliPayViewModel : WebViewModel
    {
        readonly IMvxMessenger mvxmessenger;
        public AliPayViewModel(IMvxMessenger messenger)
        {
            this.mvxmessenger = messenger;
        }
        /// <summary>
        /// Only the Alipay callback URL is intercepted here. An is_success value of F or T
        /// publishes OrderAffirmReloadMessage with false or true and closes this page. Any other
        /// value, or any other URL, goes on to the base routing.
        /// </summary>
        protected async override void OnNavigationUrlChanged(string Url)
        {
            if (Url.ToLower().Contains("/pay/alipaycallback"))
            {
                var querystring = HttpTools.QueryParams(Url);
                var transaction_status = Convert.ToString(querystring["is_success"]);
                if (transaction_status == "F")
                {
                    this.mvxmessenger.Publish<OrderAffirmReloadMessage>(new OrderAffirmReloadMessage(this, false));
                    Close(this);
                    return;
                }
                if (transaction_status == "T")
                {
                    this.mvxmessenger.Publish<OrderAffirmReloadMessage>(new OrderAffirmReloadMessage(this, true));
                    Close(this);
                    return;
                }
            }
            // The base handler is async void and can't be awaited, so this override returns before
            // the base handler's asynchronous work completes.
            base.OnNavigationUrlChanged(Url);
        }
    }
}
