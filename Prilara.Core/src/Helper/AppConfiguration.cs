/*
 * Holds fixed layout and tab settings: picture width ratios and the parallel icon and title arrays
 * for the four tabs.
 */
namespace Prilara.Core.Helper
{
    public class AppConfiguration
    {
        #region 图片宽度比例

        /// <summary>
        /// A width ratio, so on a screen 320 wide it gives 0.375 × 320 = 120.
        /// </summary>
        private const double picturerollingsize = 0.375;

        public double PictureRollingSize
        {
            get { return picturerollingsize; }
        }

        private const double community_cover_size = 0.4375;

        public double CommunityCoverSize
        {
            get { return community_cover_size; }
        }

        #endregion

        #region Tab 快开方式

        #region 图标

        /// <summary>
        /// The icons are font glyphs that match tabTitles by index, and each of the two arrays
        /// holds four entries.
        /// </summary>
        private readonly string[] tabIcons = new string[] { "\ue601", "\ue610", "\ue614", "\ue63d" };

        /// <summary>
        /// The getter returns the array itself, so every caller sees the same elements.
        /// </summary>
        public string[] TabIcons
        {
            get { return tabIcons; }
        }

        #endregion

        #region 标题

        private readonly string[] tabTitles = new string[]
        {
            "首页",
            "我的店铺",
            "订单收益",
            "社区",
        };

        public string[] TabTitles
        {
            get { return tabTitles; }
        }

        #endregion

        #endregion

    }
}
