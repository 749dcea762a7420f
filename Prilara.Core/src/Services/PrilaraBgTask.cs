/*
 * Asks the server's /public/RequestTask endpoint for dashboard figures tied to this device's token
 * and broadcasts them through the MvvmCross messenger. DoTask awaits the HTTP call, checks the
 * response, and publishes one PrilaraBgMessagecs carrying product, message, order, cart, income,
 * online and sales values. When the checks fail, nothing is published and subscribers see no
 * change.
 */
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cynovio.Temai.AppModel;
using Prilara.Core.Messenger;
using Prilara.Core.Helper;

namespace Prilara.Core.Services
{
    public class PrilaraBgTask
    {
        private readonly IDevice device;
        private readonly IMvxMessenger messenger;
        private int count;

        public PrilaraBgTask(IDevice dev, IMvxMessenger msg)
        {
            device = dev;
            messenger = msg;
        }


        /// <summary>
        /// DoTask is async void, so callers cannot await its completion or observe its exceptions
        /// through a returned task.
        /// </summary>
        public async void DoTask()
        {
            /*
                ProductAddableCount 可添加的宝贝数
                ProductOnsaleCount 已上架的宝贝数
                MessageWaitReadCount 未读消息数
                OrderWaitPayCount 待付款订单数
                ShopCartCount 购物车宝贝数
                Income 我的收入
                Online 在线状态
                SaleAmount 今日销售额
                */
            var result =
                await
                    HttpTools.RequestAsync<ResultBase<RequestTaskModel>>(new AppUrl("/public/RequestTask"),
                        new string[] {"deviceToken="+device.DeviceToken});
            // The checks run left to right, so each member is known non-null before the next one
            // is read; the success flag is checked last.
            if (result != null && result.data != null && result.data.LoginStatus != null && result.success)
            {
                // A zero user id publishes nothing, even when the response reports success.
                if (result.data.LoginStatus.UserId != 0)
                {
                    messenger.Publish(new PrilaraBgMessagecs(this, result.data.ProductAddableCount,
                                result.data.ProductOnsaleCount,
                                result.data.MessageWaitReadCount,
                                result.data.OrderWaitPayCount,
                                result.data.ShopCartCount,
                                result.data.Income,
                                result.data.LoginStatus.Online,
                                result.data.SaleAmount)); 
                }

            }
        }
    }
}
