/*
 * Share targets for IUMSocial.Share, numbered from zero in this order.
 */
namespace Prilara.Core.Services
{
    public enum SharePlatformType
    {
        WechatSession,
        WechatTimeline,
        Sina,
        QQ,
        Qzone,
    }
}
