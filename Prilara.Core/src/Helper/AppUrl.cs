/*
 * Builds request URLs for the API. It resolves a relative path against Config.BaseUrl, appends the
 * query parameters, adds the token for base-URL requests, and converts implicitly to string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prilara.Core.Helper
{
    /// <summary>
    ///  API请求Url帮助类
    /// </summary>
    public class AppUrl
    {
        private string _Path { get; set; }

        private string[] _Param { get; set; }

        /// <summary>
        ///  实例化url帮助类
        /// </summary>
        /// <param name="path">path可以传入全路径或者半路径；全路径时直接使用；半路径时，会自动加上Config.BaseUrl</param>
        /// <param name="param">路径中的参数数组</param>
        public AppUrl(string path, params string[] param)
        {
            _Path = path;
            _Param = param;
        }

        public string Url
        {
            get
            {
                // A null, empty or whitespace path yields an empty string.
                if (string.IsNullOrWhiteSpace(_Path)) return "";

                var path = _Path.StartsWith("http://") || _Path.StartsWith("https://") ? _Path : Config.BaseUrl + _Path;
                var list = _Param == null ? new List<string>() : new List<string>(_Param);

                // The token is added only for base-URL addresses that lack one. For example, path
                // a?x=1 with param y=2 becomes BaseUrl + a?x=1&y=2&token=....
                if (path.StartsWith(Config.BaseUrl) && !path.Contains("token="))
                {
                    list.Add("token=" + Config.TokenKey);
                }

                if (list.Count > 0)
                {
                    // Joins with & when the path already has a query and with ? otherwise.
                    path += (path.Contains("?") ? "&" : "?") + string.Join("&", list);
                }

                return path;
            }
        }

        /// <summary>
        /// Lets an AppUrl be passed where a string is expected; a null AppUrl converts to an empty
        /// string.
        /// </summary>
        public static implicit operator string(AppUrl appurl)
        {
            return appurl == null ? "" : appurl.Url;
        }
    }
}
