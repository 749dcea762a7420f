/*
 * Holds the Wx and QQ app ids and secrets as public static read-only strings.
 */
namespace Prilara.Droid.Helper
{
    public class AppConstants
    {
       
        public static readonly string WxAppId = "YOUR_WX_APP_ID";
      
        public static readonly string WxAppSecret = "YOUR_WX_APP_SECRET";
        public static readonly string QQAppId = "YOUR_QQ_APP_ID";//开发者平台配置的appid
        public static readonly string QQAppSecret = "YOUR_QQ_APP_SECRET";
    }
}
