/*
 * Declares an asynchronous fetch of a device token as a string.
 */
namespace Prilara.Core.Services
{
    using System.Threading.Tasks;

    public interface IDeviceTokenService
    {
        Task<string> GetDeviceToken();
    }
}
