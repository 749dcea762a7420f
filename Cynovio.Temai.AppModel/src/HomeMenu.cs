/*
 * Plain data holder with three settable strings: name, image source and URL.
 */
namespace Cynovio.Temai.AppModel
{
    public class HomeMenu
    {
        public string Name { get; set; }

        public string ImgSrc { get; set; }

        public string Url { get; set; }
    }
}
