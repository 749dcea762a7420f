namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// Holds one per-user unread count for one module.
    /// </summary>
    public class RemindMark
    {
        private long _PKID;
        private long _UserId;
        /// <summary>
        /// An unset Module holds 0, which is not one of the EnumTemaiModule values.
        /// </summary>
        private EnumTemaiModule _Module ;
        /// <summary>
        /// The count is a plain int, so nothing prevents it from going negative.
        /// </summary>
        private int _Count;

        /// <summary>
        /// 主键id
        /// </summary>
        public long PKID { get { return _PKID; } set { _PKID = value; } }

        /// <summary>
        /// 用户Id
        /// </summary>
        public long UserId { get { return _UserId; } set { _UserId = value; } }

        /// <summary>
        /// 模块 3 消息 2 订单 1 产品
        /// </summary>
        public EnumTemaiModule Module { get { return _Module; } set { _Module = value; } }

        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get { return _Count; } set { _Count = value; } }
    }
}
