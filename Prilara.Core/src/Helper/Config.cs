/*
 * Process-wide static settings: the host and the derived base URL that the URL helpers build on,
 * the token appended to app URLs, the SQLite file name, the logged-in user id, the order being
 * paid and the pay callbacks. Reading User can start a background request that fills in the shop
 * data.
 */
using System;

namespace Prilara.Core.Helper
{
    public class Config
    {
        public static long PayingOrderId { get; set; }

        /// <summary>
        /// 修改基站请保证BaseHost,TokenKey,SqlName 不变，确保sqlite和login凭据能进行传递，
        /// 其他 BaseHost 统一由 BaseUrl+相对目录组成
        /// </summary>
        public static string BaseHost = "app.shop.example";
        /// <summary>
        /// Rebuilt from BaseHost on every read, so changing BaseHost moves every URL that ToAppUrl
        /// builds and that WithToken checks.
        /// </summary>
        public static string BaseUrl { get { return "http://"+BaseHost; } }
        public static string TokenKey;

        public static long LoginUserId;

        public static string SqlName = "Prilara.db";


        /// <summary>
        /// 提供必要显示的本地数据
        /// </summary>
        private static ShopInfo _user;

        public static ShopInfo User
        {
            get
            {
                // When _user exists but has no Shop, CheckUser starts a request that is not
                // awaited, so the getter returns at once and the shop data appears on the same
                // object later.
                CheckUser();
                return _user;
            }
            set { _user = value; }
        }

        public static Action WeixinPaySuccessCallback { get; set; }

        public static Action WeixinPayFailCallback { get; set; }




        private static async void CheckUser()
        {
            //_user未加载完毕则返回
            if (_user == null) return;
            //已有店铺数据则返回
            if (_user.Shop != null) return;
            var res = await HttpTools.RequestAsync<Cynovio.Temai.AppModel.ResultBase<Cynovio.Temai.AppModel.AgentShop>>((string)new AppUrl("/Agent/Shop/ShopInfo"));
            if (res != null && res.data != null)
            {
                _user.Update(res.data);
            }
        }

        public static System.Nullable<DateTime> LastCheckUpdateTime;

    }
}
