/*
 * Jpeg is value zero, and IImageService.Save uses it as its default.
 */
namespace Prilara.Core.Services
{
    public enum ImageType
    {
        Jpeg,
        Png,
        Gif
    }
}
