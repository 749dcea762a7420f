/*
 * Finds the device push token in three steps: the in-memory field, then the cache key DeviceToken,
 * then polling IDevice until it returns a non-blank token, which is saved to the cache.
 */
using System;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.Sqlite;

namespace Prilara.Core.Services
{
    public class DeviceTokenService : IDeviceTokenService
    {
        private string _DeviceToken;

		readonly ICacheService cache;

		readonly IDevice device;

		public DeviceTokenService (ICacheService c,IDevice dev)
        {
			cache = c;
			device = dev;
        }

        async Task<string> IDeviceTokenService.GetDeviceToken()
        {
            if (!string.IsNullOrWhiteSpace(_DeviceToken))
            {
				return _DeviceToken;
            }

			_DeviceToken = cache.Get("DeviceToken");
			if (!string.IsNullOrWhiteSpace(_DeviceToken))
			{
				return _DeviceToken;
			}

			
			//最多尝试60次取TOKEN，还取不到就算了。。。
			for (int i = 0; i < 60; i++) {
				_DeviceToken = device.DeviceToken;

					if (string.IsNullOrWhiteSpace(_DeviceToken))
					{
						// Waits grow by one second per try, from 2 s to 61 s, up to 1890 s in all;
						// after 60 blank tries the blank value is returned.
						await Task.Delay(2000+(i*1000));
					}
					else {
					CacheService.SaveOrUpdateCache ("DeviceToken", _DeviceToken);
					break;
					}
			}


			return _DeviceToken;
        }
    }
}
