/*
 * Tracks one login session of the app on a device: who logged in, from which device and IP, the
 * token issued, when it happened and whether the session is online. Each member is a plain get/set
 * pair with no checks or state changes.
 */
using System;


namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// APP状态实体
    /// </summary>
    public class AppStatus
    {
        private long userId;
        private string userName;
        /// <summary>
        /// deviceId and deviceToken are separate strings; nothing here derives one from the other.
        /// </summary>
        private string deviceId;
        private string deviceInfo;
        /// <summary>
        /// A plain string, so both IPv4 and IPv6 text fit and no format is checked.
        /// </summary>
        private string ip;
        /// <summary>
        /// Stored as given; this class does not create, expire or check the token.
        /// </summary>
        private string token;
        /// <summary>
        /// Non-nullable, so a record that was never given a login time reads DateTime.MinValue.
        /// </summary>
        private DateTime loginTime;
        /// <summary>
        /// Defaults to false until set; nothing here updates it from loginTime.
        /// </summary>
        private bool online;
        private string remark;
        private string deviceToken;

        /// <summary>
        /// 代理ID
        /// </summary>
        public long UserId { get { return userId; } set { userId = value; } }

        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName { get { return userName; } set { userName = value; } }

        /// <summary>
        /// 设备IME号
        /// </summary>
        public string DeviceId { get { return deviceId; } set { deviceId = value; } }

        /// <summary>
        /// 设备型号
        /// </summary>
        public string DeviceInfo { get { return deviceInfo; } set { deviceInfo = value; } }

        /// <summary>
        /// 登陆IP
        /// </summary>
        public string IP { get { return ip; } set { ip = value; } }

        /// <summary>
        /// 认证码
        /// </summary>
        public string Token { get { return token; } set { token = value; } }

        /// <summary>
        /// 登陆时间
        /// </summary>
        public DateTime LoginTime { get { return loginTime; } set { loginTime = value; } }

        /// <summary>
        /// 是否在线
        /// </summary>
        public bool Online { get { return online; } set { online = value; } }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get { return remark; } set { remark = value; } }

        /// <summary>
        /// 设备唯一标识
        /// </summary>
        public string DeviceToken { get { return deviceToken; } set { deviceToken = value; } }
    }
}
