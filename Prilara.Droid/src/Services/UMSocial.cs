/*
 * Wraps the social SDK to check whether three clients are installed and to share to five
 * platforms. Share maps a SharePlatformType to a SHARE_MEDIA value and a matching content object,
 * fills in title, link, text and image, and posts it through one controller held by the instance.
 * SnsPostListener turns the SDK's numeric completion status into a UMSocialResponseModel for the
 * caller's callback.
 */
namespace Prilara.Droid.Services
{
    using Android.App;
    using Com.Umeng.Socialize.Controller;
    using Com.Umeng.Socialize.Bean;
    using Prilara.Core.Services;
    using Com.Umeng.Socialize.Sso;
    using System;
    using Com.Umeng.Socialize.Weixin.Controller;
    using Com.Umeng.Socialize.Controller.Listener;
    using Com.Umeng.Socialize.Media;
    using Android.Content;
using Com.Umeng.Socialize.Weixin.Media;

    public class UMSocial : IUMSocial {
        /// <summary>
        /// Created once per instance. Content set by one Share call stays on this controller until
        /// the next call replaces it.
        /// </summary>
        private IUMSocialService mController = UMServiceFactory.GetUMSocialService("com.umeng.share");
        public UMSocial() { }

        /// <summary>
        /// 是否安装微信客户端
        /// </summary>
        public bool HasWeiXinClient()
        {
            // A new handler is built on each call from the configured app id and secret; only its
            // IsClientInstalled flag is read.
            UMSsoHandler wxHandler = new UMWXHandler(Helper.Helper.CurrentTopActivity, Helper.AppConstants.WxAppId, Helper.AppConstants.WxAppSecret);
            return wxHandler.IsClientInstalled;
        }

        /// <summary>
        /// 是否安装微博客户端
        /// </summary>
        public bool HasWeiboClient()
        {
            UMSsoHandler weiboHandler = new SinaSsoHandler();
            return weiboHandler.IsClientInstalled;
        }

        /// <summary>
        /// 是否安装腾讯QQ
        /// </summary>
        public bool HasQQClient()
        {
            UMSsoHandler qqHandler = new UMQQSsoHandler(Helper.Helper.CurrentTopActivity, Helper.AppConstants.QQAppId, Helper.AppConstants.QQAppSecret);
            return qqHandler.IsClientInstalled;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so the SDK can hold it as a Java listener object.
        /// </summary>
        public class SnsPostListener : Java.Lang.Object, SocializeListeners.ISnsPostListener
        {
            private Action<UMSocialResponseModel> callback;

            public SnsPostListener(Action<UMSocialResponseModel> callback) {
                this.callback = callback;
            }

            public void OnComplete(SHARE_MEDIA p0, int p1, SocializeEntity p2)
            {
                var message = "";
                UMSResponseCode code;

                // Status mapping: 200 is success, -101 is an invalid token, and any other value,
                // for example 500, is a failure. Messsage and Descriptions get the same text, and
                // Data stays null.
                if (p1 == 200)
                {
                    message = "分享成功";
                    code = UMSResponseCode.UMSResponseCodeSuccess;
                }
                else if (p1 == -101)
                {
                    message = "没有授权";
                    code = UMSResponseCode.UMSREsponseCodeTokenInvalid;

                }
                else {
                    message = "分享失败";
                    code = UMSResponseCode.UMSResponseCodeFaild;
                }
                callback(new UMSocialResponseModel() { Data=null, Messsage=message, Descriptions=message, ResponseCode=code, ResponseType=UMSResponse.UMSResponseShareToSNS});
                
            }

            /// <summary>
            /// Nothing is reported when posting starts; the callback runs only from OnComplete.
            /// </summary>
            public void OnStart()
            {
            }
        }

       
        public void Share(SharePlatformType sharePlatformType, string title, string content, string imageUrl, string url, Action<UMSocialResponseModel> callback)
        {
            SHARE_MEDIA sharemedia=null;
            BaseShareContent shareContent = null;
            switch (sharePlatformType) { 
                case SharePlatformType.Qzone:
                sharemedia = SHARE_MEDIA.Qzone;
                    shareContent = new QZoneShareContent();
                    break;
                case SharePlatformType.QQ:
                    sharemedia = SHARE_MEDIA.Qq;
                    shareContent = new QQShareContent();
                    break;
                case SharePlatformType.Sina:
                    sharemedia = SHARE_MEDIA.Sina;
                    shareContent = new SinaShareContent();
                    break;
                case SharePlatformType.WechatSession:
                    sharemedia = SHARE_MEDIA.Weixin;
                    shareContent = new WeiXinShareContent();
                    break;
                case SharePlatformType.WechatTimeline:
                     sharemedia = SHARE_MEDIA.WeixinCircle;
                    shareContent = new CircleShareContent(); 
                    break;
            }



            Activity activity = Helper.Helper.CurrentTopActivity;


            shareContent.Title = title;
            shareContent.TargetUrl = url;
            shareContent.ShareContent = content;
            // The image is built from imageUrl with the current top activity as context, the same
            // activity that posts the share.
            shareContent.ShareImage = new UMImage(activity, imageUrl);

            // Content must be set on the controller before PostShare, which uses the selected
            // SHARE_MEDIA and reports back through a new SnsPostListener that wraps callback.
            mController.SetShareMedia(shareContent);//设置分享内容
            mController.PostShare(activity, sharemedia, new SnsPostListener(callback));

         }

       
    }
}
