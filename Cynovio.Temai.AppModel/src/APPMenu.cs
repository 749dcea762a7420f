namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// APP菜单模型
    /// </summary>
    public class APPMenu
    {
        /// <summary>
        /// Menus form a tree through PId, which holds the Id of the parent menu item.
        /// </summary>
        private int id;
        private int pid;
        private string name;
        private string link;
        /// <summary>
        /// LinkType decides how Link is read; it is a short, so values above 32767 do not fit.
        /// </summary>
        private short linktype;

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get { return id; } set { id = value; } }

        /// <summary>
        /// 父菜单ID
        /// </summary>
        public int PId { get { return pid; } set { pid = value; } }

        /// <summary>
        /// 菜单名
        /// </summary>
        public string Name { get { return name; } set { name = value; } }

        /// <summary>
        /// 链接
        /// </summary>
        public string Link { get { return link; } set { link = value; } }

        /// <summary>
        /// 链接类型
        /// </summary>
        public short LinkType { get { return linktype; } set { linktype = value; } }   
    }
}
