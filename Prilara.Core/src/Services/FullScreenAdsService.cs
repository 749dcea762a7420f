/*
 * Supplies the image URL of a start-up advertisement. The constructor starts the request without
 * waiting for it, and a usable response is saved in the cache under this class's name. AdsUrl
 * reads that entry, so it returns the last saved image or an empty string.
 */
using System;
using Prilara.Core.Helper;
using Cynovio.Temai.AppModel;

namespace Prilara.Core.Services
{
    public class FullScreenAdsService : IFullScreenAdsService
    {
        readonly ICacheService _cacheService;
        readonly IDevice _device;
        public FullScreenAdsService(ICacheService cacheService, IDevice device)
        {
            _cacheService = cacheService;
            _device = device;
            GetURl();
        }

        public string AdsUrl
        {
            get
            {
                return GetImageUrl();
            }
        }

        private string GetImageUrl()
        {
            return _cacheService.Get(GetType().Name);
        }

        private async void GetURl()
        {
            var sendUrl = new AppUrl("/public/startads");
            var result = await HttpTools.RequestAsync<ResultBase<RollAD>>((string)sendUrl);

            // The image is kept only if the response succeeded and has data with a nonzero PKID
            // and a non-empty image.
            if ((null != result) && result.success && (null != result.data)
               && (result.data.PKID != 0) && !string.IsNullOrEmpty(result.data.Image))
            {
                // The static call needs a CacheService to have been constructed already to set the
                // shared connection, and its result is ignored.
                CacheService.SaveOrUpdateCache(GetType().Name, result.data.Image);
            }
        }

        public int Limited
        {
            get { return 2000; }
        }

        public bool DidShown
        {
            get;
            set;
        }
    }
}
