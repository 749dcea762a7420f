/*
 * Exposes an ad URL, an integer limit and a settable shown flag.
 */
namespace Prilara.Core.Services
{
    using Cynovio.Temai.AppModel;

    public interface IFullScreenAdsService
    {
        string AdsUrl { get; }

        int Limited { get; }

        bool DidShown { get; set; }
    }
}
