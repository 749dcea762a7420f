using System;
using System.Collections.Generic;

namespace Cynovio.Temai.AppModel
{
    /// <summary>
    /// A community message. It carries content, moderation state, pin, featured, hot, new and
    /// recommended flags, counters, and the author's agent shop. Each status flag has a matching
    /// long time field, and those timestamps are longs, unlike BuyerShow, which uses DateTime.
    /// Checked uses 0 for not reviewed, 1 for approved and 2 for rejected; BuyerShow uses the same
    /// numbers with different meanings, so the two must not be mixed up. Deletion is a flag,
    /// IsDelete, not removal of the record, so any query must filter on it. HasZan depends on who
    /// is viewing the message, and ZanCount, ReplyCount and ViewCount are stored as given rather
    /// than recounted here.
    /// </summary>
    public class Message
    {
        /// <summary>
        /// 消息编号
        /// </summary>
        public long MsgId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 短信消息内容
        /// </summary>
        public string SMSContent { get; set; }

        /// <summary>
        /// 点击链接地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 图片链接
        /// </summary>
        public string Src { get; set; }

        /// <summary>
        /// 是否已发送短信
        /// </summary>
        public bool SendSMS { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public MessageType Type { get; set; }

        /// <summary>
        /// 消息分类
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string OptUser { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateTime { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public long LastModifyTime { get; set; }

        /// <summary>
        /// 封面图
        /// </summary>
        public string Cover { get; set; }

        /// <summary>
        /// 图片集
        /// </summary>
        public List<string> Images { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public long StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public long EndTime { get; set; }

        /// <summary>
        /// 编辑人
        /// </summary>
        public long EditorId { get; set; }

        /// <summary>
        /// 审核状态 0未审核 1审核通过 2审核不通过
        /// </summary>
        public int Checked { get; set; }

        /// <summary>
        /// 赞数量
        /// </summary>
        public int ZanCount { get; set; }

        /// <summary>
        /// 评论数量
        /// </summary>
        public int ReplyCount { get; set; }

        /// <summary>
        /// 查看数量
        /// </summary>
        public int ViewCount { get; set; }

        /// <summary>
        /// 是否置顶
        /// </summary>
        public bool IsTop { get; set; }

        /// <summary>
        /// 置顶时间
        /// </summary>
        public long TopTime { get; set; }

        /// <summary>
        /// 是否精华
        /// </summary>
        public bool IsPerfect { get; set; }

        /// <summary>
        /// 精华时间
        /// </summary>
        public long PerfectTime { get; set; }

        /// <summary>
        /// 是否加热
        /// </summary>
        public bool IsHot { get; set; }

        /// <summary>
        /// 加热时间
        /// </summary>
        public long HotTime { get; set; }

        /// <summary>
        /// 是否加新
        /// </summary>
        public bool IsNew { get; set; }

        /// <summary>
        /// 加新时间
        /// </summary>
        public long NewTime { get; set; }

        /// <summary>
        /// 是否加荐
        /// </summary>
        public bool IsRecommend { get; set; }

        /// <summary>
        /// 加荐时间
        /// </summary>
        public long RecommendTime { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete { get; set; }

        /// <summary>
        /// 匿名发布
        /// </summary>
        public bool IsAnonymity { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 代理商信息
        /// </summary>
        public AgentShop EditorUser { get; set; }

        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool HasZan { get; set; }
    }
}
