/*
 * Order confirmation page that intercepts payment URLs and hands payment to the native Alipay or
 * WeChat client instead of the web view. For a URL containing "/pay/" with payway=1 or payway=2,
 * it reads the order id from the path, asks the server for payment parameters, stores the id in
 * Config.PayingOrderId and starts the client's pay request. Each payment outcome, and the reload
 * message subscribed in the constructor, leads to the agent order manager. IsFromOrder, set in
 * Init, decides the route: close this page and refresh an existing order list, or open a new list.
 */
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class OrderAffirmViewModel : WebViewModel
    {
        private readonly IMvxMessenger mvxmessenger;
        private readonly IDevice device;
        /// <summary>
        /// Static, so it is shared by every instance. The constructor drops the previous instance's
        /// subscription, which leaves only the most recently built view model handling
        /// OrderAffirmReloadMessage.
        /// </summary>
        static MvxSubscriptionToken token;
        /// <summary>
        /// Set in Init and never reset. When true, an order list already exists behind this page,
        /// so that list is refreshed instead of a new one being opened.
        /// </summary>
        bool IsFromOrder = false;

        public OrderAffirmViewModel(IMvxMessenger messenger, IDevice device)
        {
            this.mvxmessenger = messenger;
            this.device = device;
            // Without this unsubscribe, an older instance could keep receiving reload messages and
            // navigate a second time.
            if (token != null)
                mvxmessenger.Unsubscribe<OrderAffirmReloadMessage>(token);
            token = mvxmessenger.Subscribe<OrderAffirmReloadMessage>(OnOrderAffirmReloadMessageChanged);

            Header = new HeaderViewModel()
            {
                HeaderLeft = "\uE676",
                HeaderLeftCommand = new MvxCommand(() => Close(this)),
            };
        }

       

        /// <summary>
        /// Paid: with IsFromOrder, navigate back to the existing order manager; otherwise open a
        /// new one and close this view. Not paid: only when not from an order list, open the list
        /// filtered by status=1 and close this view. An unpaid result with IsFromOrder does
        /// nothing.
        /// </summary>
        private void OnOrderAffirmReloadMessageChanged(OrderAffirmReloadMessage obj)
        {
            if (obj.PaySuccess)//支付成功
            {
                if (IsFromOrder)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>
                    {
                        { "NavigationView", "AgentOrderManagerView" }
                    };
                    // The presenter navigates back to AgentOrderManagerView first. The published
                    // message then switches that view to the DFH tab.
                    var presentationHint = new NavigationPresentationHint(dic);
                    this.ChangePresentation(presentationHint);
                    mvxmessenger.Publish(new AgentOrderManagerMessage(this, AgentOrderManagerMessage.Tab.DFH));
                }
                else
                {
                    this.ShowViewModel<AgentOrderManagerViewModel>();
                    Dictionary<string, string> dic = new Dictionary<string, string>
                    {
                        { "CloseView", "OrderAffirmView" }
                    };
                    var presentationHint = new NavigationPresentationHint(dic);
                    this.ChangePresentation(presentationHint);
                }
            }
            else
            {
                if (!IsFromOrder)
                {
                    // Same status=1 order list URL that the failure callbacks below open.
                    var url = new AppUrl("/agent/order?status=1&deliverway=0&keyword=&_target=self");
                    Dictionary<string, string> dic = new Dictionary<string, string>
                    {
                        { "url", (string)url }
                    };
                    this.ShowViewModel<AgentOrderManagerViewModel>(dic);
                    Dictionary<string, string> dic1 = new Dictionary<string, string>
                    {
                        { "CloseView", "OrderAffirmView" }
                    };
                    var presentationHint = new NavigationPresentationHint(dic1);
                    this.ChangePresentation(presentationHint);
                }
            }
        }

        public override void Init(string url)
        {
            base.Init(url);
            // Checked after base.Init. The test is a plain substring match, so "fromorder"
            // anywhere in Source, including a query value, sets the flag.
            if (Source.Contains("fromorder"))
            {
                IsFromOrder = true;
            }
        }

        /// <summary>
        /// Async void, so an exception thrown after an await is not returned to the caller.
        /// Matching lowercases the URL, so "/PAY/...PayWay=1" also takes the Alipay branch.
        /// </summary>
        protected async override void OnNavigationUrlChanged(string Url)
        {
            if (Url.ToLower().Contains("/pay/") && Url.ToLower().Contains("payway=1"))
            {
                // The callback argument reports whether an Alipay client is installed. Without
                // one, the page falls back to AliPayViewModel.
                Mvx.Resolve<IAlipay>().HasAlipayClient(async (x) =>
                {
                    if (x)
                    {
                        // Runs on the original, non-lowercased URL and needs 10 to 20 digits. For
                        // "/pay/index/12345" the match fails, Groups[1] is empty, TryParse fails,
                        // orderId stays 0 and the order-error alert shows. A 20-digit id above
                        // Int64.MaxValue also parses to 0.
                        var re = new Regex(@"/pay/index/(\d{10,20})");
                        var m = re.Match(Url);
                        var orderId = 0L;
                        Int64.TryParse(m.Groups[1].ToString(), out orderId);
                        if (orderId == 0)
                            Mvx.Resolve<IMessager>().Alert("订单错误");
                        else
                        {
                            var a = await HttpTools.RequestAsync<ResultBase<string>>((string)new AppUrl("/pay/getalipayinfo"),
                                new string[] { "orderid=" + orderId });
                            // A null result is reported as a network failure. A result with
                            // success false shows the server's msg.
                            if (a == null)
                                Mvx.Resolve<IMessager>().Alert("网络连接失败");
                            else if (!a.success)
                                Mvx.Resolve<IMessager>().Alert(a.msg);
                            else
                            {
                                // Recorded before the pay request is sent.
                                Config.PayingOrderId = orderId;
                                // The first callback follows the paid branch of the reload
                                // handler, the second follows its unpaid branch. The only
                                // difference is that this view closes through Close or ShowView,
                                // not through a CloseView hint.
                                Mvx.Resolve<IAlipay>().SendPayRequest(a.data, () =>
                                {
                                    if (IsFromOrder)
                                    {
                                        mvxmessenger.Publish(new AgentOrderManagerMessage(this, AgentOrderManagerMessage.Tab.DFH));
                                        Close(this);
                                    }
                                    else
                                    {
                                        ShowView();
                                    }
                                }, () =>
                                {
                                    if (!IsFromOrder)
                                    {
                                        var url = new AppUrl("/agent/order?status=1&deliverway=0&keyword=&_target=self");
                                        ShowView(url);
                                    }
                                });
                            }
                        }
                    }
                    else
                    {
                        // Without the client, the same payment URL opens in AliPayViewModel, after
                        // SelfLoad is cleared.
                        SelfLoad = false;
                        new AppUrl(Url);
                        this.ShowViewModel<AliPayViewModel>(new { url = Url });
                    }

                });
            }
            else if (Url.ToLower().Contains("/pay/") && Url.ToLower().Contains("payway=2"))
            {
                // Without WeChat, the alert shows. When not from an order list, the page also
                // moves on to the status=1 order list, the same as a failed payment.
                if (!Mvx.Resolve<IUMSocial>().HasWeiXinClient())
                {
                    Mvx.Resolve<IMessager>().Alert("您没有安装微信客户端");
                    if (!IsFromOrder)
                    {
                        var url = new AppUrl("/agent/order?status=1&deliverway=0&keyword=&_target=self");
                        ShowView(url);
                    }
                }
                else
                {
                    // Same order-id extraction and zero check as the Alipay branch.
                    var re = new Regex(@"/pay/index/(\d{10,20})");
                    var m = re.Match(Url);
                    var orderId = 0L;
                    Int64.TryParse(m.Groups[1].ToString(), out orderId);
                    if (orderId == 0)
                        Mvx.Resolve<IMessager>().Alert("订单错误");
                    else
                    {
                        // The server's prepay fields are copied one for one into the request for
                        // the WeChat SDK.
                        var a = await HttpTools.RequestAsync<ResultBase<WeixinPayReqModel>>((string)new AppUrl("/pay/genprepayreq"),
                        new string[] { "orderid=" + orderId });
                        if (a == null)
                            Mvx.Resolve<IMessager>().Alert("网络连接失败");
                        else if (!a.success)
                            Mvx.Resolve<IMessager>().Alert(a.msg);
                        else
                        {
                            Config.PayingOrderId = orderId;
                            var s = a.data;
                            Mvx.Resolve<IWeixinPay>().SendPayRequest(new Services.WeixinPayReq()
                            {
                                AppId = s.AppId,
                                PartnerId = s.PartnerId,
                                PrepayId = s.PrepayId,
                                PackageValue = s.PackageValue,
                                NonceStr = s.NonceStr,
                                TimeStamp = s.TimeStamp,
                                Sign = s.Sign,
                            }, () =>
                            {
                                if (IsFromOrder)
                                {
                                    mvxmessenger.Publish(new AgentOrderManagerMessage(this, AgentOrderManagerMessage.Tab.DFH));
                                    Close(this);
                                }
                                else
                                {
                                    ShowView();
                                }
                            }, () =>
                            {
                                if (!IsFromOrder)
                                {
                                    var url = new AppUrl("/agent/order?status=1&deliverway=0&keyword=&_target=self");
                                    ShowView(url);
                                }
                            });
                        }
                    }
                }
            }
            else
            {
                // Any other URL gets the base web navigation handling.
                base.OnNavigationUrlChanged(Url);
            }
        }

        /// <summary>
        /// With a null url, the order manager opens without parameters. On a device whose name
        /// contains "ios", the presenter first navigates back to ShopProductDetailView and then
        /// shows the list. On other devices, the list is shown first and then this view closes.
        /// </summary>
        private void ShowView(AppUrl url = null)
        {
            if (device.DeviceName != null && device.DeviceName.ToLower().Contains("ios"))
            {
                Dictionary<string, string> dic = new Dictionary<string, string>
                {
                    { "NavigationView", "ShopProductDetailView" }
                };
                var presentationHint = new NavigationPresentationHint(dic);
                this.ChangePresentation(presentationHint);
                ShowViewWithUrl((string)url);
            }
            else
            {
                ShowViewWithUrl((string)url);
                Close(this);
            }
        }

        /// <summary>
        /// Passes url as a named parameter so the order manager loads that address. With null it
        /// opens its default page.
        /// </summary>
        private void ShowViewWithUrl(string url)
        {
            if (url == null)
                this.ShowViewModel<AgentOrderManagerViewModel>();
            else
                this.ShowViewModel<AgentOrderManagerViewModel>(new { url = url });
        }
    }
}
