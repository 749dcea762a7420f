/*
 * Reports an exception to the server: Error builds className_methodName_LoginUserId followed by a
 * colon and a line break, appends ex.ToString(), and posts it as msg= to /public/logerror on the
 * token-bearing app URL. Being async void, callers cannot await it.
 */
using System;
using Prilara.Core.Helper;

/// <summary>
    /// 异常记录
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// 用POST请求方式将错误记录发送到服务器。
        /// </summary>
        /// <param name="className">类名</param>
        /// <param name="methodName">方法名</param>
        /// <param name="ex">异常信息</param>
        public async static void Error(string className, string methodName, Exception ex)
        {
            var msg = className + "_" + methodName + "_" + Config.LoginUserId+ ":\r\n";
            await HttpTools.RequestAsync(ExtTools.ToAppUrlWithToken("/public/logerror"), "" + "msg=" + msg + ex.ToString());
        }
    }
