/*
 * Declares synchronous checks for three installed social clients and a callback-based share to a
 * SharePlatformType target, alongside enums naming response kinds and numeric response codes.
 */
namespace Prilara.Core.Services
{
    using System;

    public interface IUMSocial
    {
        bool HasWeiXinClient();
        bool HasWeiboClient();
        bool HasQQClient();

        /// <summary>
        /// The outcome arrives only through the callback as a UMSocialResponseModel; the method
        /// itself returns nothing.
        /// </summary>
        void Share(SharePlatformType sharePlatformType, string title, string content, string imageUrl, string url, Action<UMSocialResponseModel> callback);
    }

    /// <summary>
    /// Values run consecutively from 0 to 19, so an integer in that range casts straight onto a
    /// named member.
    /// </summary>
    public enum UMSResponse
    {
        UMSResponseAddComment = 0,
        UMSResponseAddLike = 1,
        UMSResponseGetCommentList = 2,
        UMSResponseGetSocialData = 3,
        UMSResponseShareToSNS = 4,
        UMSResponseShareToMutilSNS = 5,
        UMSResponseBinding = 6,
        UMSResponseUnBinding = 7,
        UMSResponseUnOauth = 8,
        UMSResponseOauth = 9,
        UMSResponseGetAccount = 10,
        UMSResponseGetSnsInfo = 11,
        UMSResponseGetFriends = 12,
        UMSResponseAddFollow = 13,
        UMSResponseAddCustomAccount = 14,
        UMSResponseAddSnsAccount = 15,
        UMSResponseGetAppInfo = 16,
        UMSResponseIsTokenValid = 17,
        UMSResponseAnalytics = 18,
        UMSResponseAddAppInfo = 19
    }

    /// <summary>
    /// Values are sparse; casting an unlisted integer still succeeds in C#, so a switch over these
    /// codes needs a default branch.
    /// </summary>
    public enum UMSResponseCode
    {
        UMSResponseCodeSuccess = 200,
        UMSREsponseCodeTokenInvalid = 400,
        UMSResponseCodeBaned = 505,
        UMSResponseCodeFaild = 510,
        UMSResponseCodeArgumentsError = 522,
        UMSResponseCodeEmptyContent = 5007,
        UMSResponseCodeShareRepeated = 5016,
        UMSResponseCodeGetNoUidFromOauth = 5020,
        UMSResponseCodeAccessTokenExpired = 5027,
        UMSResponseCodeNetworkError = 5050,
        UMSResponseCodeGetProfileFailed = 5051,
        UMSResponseCodeCancel = 5052,
        UMSResponseCodeNotLogin = 5053,
        UMSResponseCodeNoApiAuthority = 100031,
    }
}
