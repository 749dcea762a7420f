  

/*
 * Holds one account record as plain get/set pairs over private fields, with no checks or logic, so
 * each property returns exactly what was last assigned.
 */
namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// 账号
    /// </summary>
    public class Account
    {
        private long userid;
        private string username;
        private string loginname;
        /// <summary>
        /// An int code with no range check; it reads 0 until set.
        /// </summary>
        private int sex;
        /// <summary>
        /// Kept as the string the Password setter receives; this class does not hash or mask it.
        /// </summary>
        private string password;
        /// <summary>
        /// A long rather than a DateTime, so the unit and epoch are up to whoever fills it; it
        /// reads 0 until set.
        /// </summary>
        private long createtime;

        /// <summary>
        /// 用户编号
        /// </summary>
        public long UserId { get { return this.userid; } set { this.userid = value; } }

        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName { get { return username; } set { username = value; } }

        /// <summary>
        /// 具体登录名
        /// </summary>
        public string LoginName { get { return this.loginname; } set { this.loginname = value; } }

        /// <summary>
        /// 性别
        /// </summary>
        public int Sex { get { return this.sex; } set { this.sex = value; } }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get { return this.password; } set { this.password = value; } }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateTime { get { return this.createtime; } set { this.createtime = value; } }
    }
}
