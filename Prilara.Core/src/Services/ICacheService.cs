/*
 * Declares one lookup that returns a string for a given cache name.
 */
namespace Prilara.Core.Services
{
    public interface ICacheService
	{
		string Get(string cacheName);
	}
}
