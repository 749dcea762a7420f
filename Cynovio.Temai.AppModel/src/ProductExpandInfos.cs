/*
 * Groups a product's rotating image list and per-size price list; both start null, and the getters
 * return the stored list itself, so items a caller adds land in this object's list.
 */
using System.Collections.Generic;

namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 产品扩展信息
    /// </summary>
    public class ProductExpandInfos
    {
        List<string> _RotateImgs;
        List<SizeModel> _SizePrice;

        /// <summary>
        /// 轮播图
        /// </summary>
        public List<string> RotateImgs
        {
            get { return _RotateImgs; }
            set { _RotateImgs = value; }
        }

        /// <summary>
        /// 尺码价格
        /// </summary>
        public List<SizeModel> SizePrice
        {
            get { return _SizePrice; }
            set { _SizePrice = value; }
        }
    }
}
