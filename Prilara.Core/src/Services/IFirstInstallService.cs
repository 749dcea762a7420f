/*
 * Exposes a single read-only Boolean flag for first installation.
 */
namespace Prilara.Core.Services
{
    public interface IFirstInstallService
    {
        bool FirstInstall { get; }
    }
}
