namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 前端轮播图
    /// </summary>
    public class RollAD
    {
        /// <summary>
        /// One rotating banner entry.
        /// </summary>
        private int _PKID;
        private string _Image;
        private string _Url;
        /// <summary>
        /// Sort defaults to 0, so entries that are never assigned a sort value tie with each other.
        /// </summary>
        private int _Sort;
        /// <summary>
        /// This defaults to false, so a newly created entry is not marked closed.
        /// </summary>
        private bool _IsClose;

        /// <summary>
        /// 主键id
        /// </summary>
        public int PKID { get { return _PKID; } set { _PKID = value; } }

        /// <summary>
        /// 图片
        /// </summary>
        public string Image { get { return _Image; } set { _Image = value; } }

        /// <summary>
        /// 跳转链接
        /// </summary>
        public string Url { get { return _Url; } set { _Url = value; } }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get { return _Sort; } set { _Sort = value; } }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsClose { get { return _IsClose; } set { _IsClose = value; } }
    }
}
