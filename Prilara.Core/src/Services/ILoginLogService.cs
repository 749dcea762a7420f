/*
 * Declares a store of LoginLog records with row-level insert, update and delete, whole-table reads
 * and a count, plus a combined save-or-update that takes a user id, a phone number and an optional
 * nickname and reports success as a bool.
 */
namespace Prilara.Core.Services
{
    using System.Collections.Generic;

    public interface ILoginLogService
    {
        int Insert(LoginLog data);

        int Update(LoginLog data);

        void Delete(LoginLog data);

        List<LoginLog> GetAll();

        int Count { get; }

        /// <summary>
        /// 新增或保存登录日志
        /// </summary>
        /// <param name="userid">userid</param>
        /// <param name="phoneNum">手机号</param>
        /// <param name="nickname">用户昵称</param>
        bool SaveOrUpdate(long userid, string phoneNum, string nickname = null); 

        /// <summary>
        /// Returns one LoginLog record; which record is chosen is up to the implementation.
        /// </summary>
        LoginLog GetOneRow();
    }
}
