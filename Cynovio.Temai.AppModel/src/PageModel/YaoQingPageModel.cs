/*
 * Bundles the data for the invitation page: a paged list of team members, reward summary and
 * detail texts, an SMS text to share, and a name/value pair of share content.
 */
using System.Collections.Generic;


namespace Cynovio.Temai.AppModel.PageModel
{
    public class YaoQingPageModel
    {
        /// <summary>
        /// The list of AgentTeam entries is wrapped in a PagerModel with a double as its second
        /// type argument.
        /// </summary>
        private PagerModel<List<AgentTeam>, double> team;
        private string jiangli_summary;
        /// <summary>
        /// Null until assigned, so consumers must handle a missing detail list.
        /// </summary>
        private List<string> jiangli_detail;
        private string sharesmscontent;
        /// <summary>
        /// Exposed as ShareConent, so that spelling is the public name callers and serializers see.
        /// </summary>
        private NameValuePair<string, string> shareconent;

        /// <summary>
        /// 我的团队
        /// </summary>
        public PagerModel<List<AgentTeam>,double> Team {get{return team;}set{team=value;}}
        
        /// <summary>
        /// 奖励概览文字
        /// </summary>
        public string JiangliSummary { get { return jiangli_summary; } set { jiangli_summary = value; } }

        /// <summary>
        /// 奖励详细
        /// </summary>
        public List<string> JiangliDetail { get { return jiangli_detail; } set { jiangli_detail = value; } }

        /// <summary>
        /// 发送短信内容
        /// </summary>
        public string ShareSmsContent { get { return sharesmscontent; } set { sharesmscontent = value; } }

        /// <summary>
        /// 分享的内容
        /// </summary>
        public NameValuePair<string, string> ShareConent { get { return shareconent; } set { shareconent = value; } }

    }
}
