/*
 * Holds client version data: the Version string, per-platform download links and sizes, and the
 * older numeric VersionNum.
 */
using System;

namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// App客户端版本信息
    /// </summary>
    public class VersionInfo
    {
        /// <summary>
        /// Touching VersionNum gives a compiler warning with the message shown; Version is a
        /// string, so ordinal comparison puts "1.10" before "1.9" unless it is parsed first.
        /// </summary>
        double _VersionNum;
        string _Version;

        string _IOSUrl;
        string _AndroidUrl;
        double _IOSSize;
        double _AndroidSize;

        /// <summary>
        /// 版本号[被Version替代]
        /// </summary>
        [Obsolete("被Version替代")]
        public double VersionNum { get { return _VersionNum; } set { _VersionNum = value; } }

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get { return _Version; } set { _Version = value; } }


        public string IOSUrl { get { return _IOSUrl; } set { _IOSUrl = value; } }
        public string AndroidUrl { get { return _AndroidUrl; } set { _AndroidUrl = value; } }
        public double IOSSize { get { return _IOSSize; } set { _IOSSize = value; } }
        public double AndroidSize { get { return _AndroidSize; } set { _AndroidSize = value; } }
    }
}
