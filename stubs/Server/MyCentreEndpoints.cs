// Stand-in for the app's backend, which can't be had: /public/feedback - the seller's feedback,
// kept with the account (the app sends its token).

using System.Collections.Generic;
using Cynovio.Temai.AppModel;
using Microsoft.AspNetCore.Builder;
using static Prilara.Server.Endpoints;

namespace Prilara.Server
{
    public sealed partial class Account
    {
        /// <summary>Feedback texts the seller sent, oldest first.</summary>
        public List<string> Feedbacks { get; set; } = new List<string>();
    }

    internal static class MyCentreEndpoints
    {
        public static void Map(WebApplication app)
        {
            Endpoints.Map(app, "/public/feedback", Feedback, agent: true);
        }

        /// <summary>content -> kept with the account: data = how many it has sent.</summary>
        private static ResultBase Feedback(Call call)
        {
            var content = call.Get("content").Trim();
            if (content.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "内容不可为空");
            call.User.Feedbacks.Add(content);
            return Ok(call.User.Feedbacks.Count);
        }
    }
}
