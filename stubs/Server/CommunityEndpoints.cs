// Stand-in for the app's backend, which can't be had: the community's posts (likes, detail, replies
// with floors and pictures, new posts, shares) and the buyer show kept on an order line. All need a
// valid token except /message/shared, which counts a share for the caller when a token comes with it.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cynovio.Temai.AppModel;
using Microsoft.AspNetCore.Builder;
using static Prilara.Server.Endpoints;

namespace Prilara.Server
{
    public sealed partial class CommunityData
    {
        /// <summary>Replies to posts: ParentFloor 0 is a floor of its own, else a reply within that floor. Times are ticks.</summary>
        public List<MessageReply> Replies { get; set; } = new List<MessageReply>();
        /// <summary>Shares reported by /message/shared (UserId 0 when no account came with it).</summary>
        public List<PostMark> Shares { get; set; } = new List<PostMark>();
    }

    internal static class CommunityEndpoints
    {
        /// <summary>Replies within a floor shown under it in the post's reply list.</summary>
        private const int ChildShown = 2;

        public static void Map(WebApplication app)
        {
            Endpoints.Map(app, "/agent/message/zan", Zan, agent: true);
            Endpoints.Map(app, "/agent/message/detail", Detail, agent: true);
            Endpoints.Map(app, "/agent/message/replylist", ReplyList, agent: true);
            Endpoints.Map(app, "/agent/message/replylistmore", ReplyListMore, agent: true);
            Endpoints.Map(app, "/agent/message/replydelete", ReplyDelete, agent: true);
            Endpoints.Map(app, "/agent/message/reply", Reply, agent: true);
            Endpoints.Map(app, "/agent/message/groups", Groups, agent: true);
            Endpoints.Map(app, "/agent/message/write", Write, agent: true);
            Endpoints.Map(app, "/message/shared", Shared);
            Endpoints.Map(app, "/buyershow/buyershowdetail", BuyerShowDetail, agent: true);
            Endpoints.Map(app, "/buyershow/editorpublish", BuyerShowPublish, agent: true);
        }

        private static Message FindPost(Call call)
        {
            var msgId = call.GetLong("msgid");
            return call.Store.VisiblePosts().FirstOrDefault(p => p.MsgId == msgId);
        }

        private static ResultBase NoPost()
        {
            return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "帖子不存在或已删除");
        }

        /// <summary>msgid, zan (True/False) -> likes or unlikes the post once for the caller; data tells whether it changed.</summary>
        private static ResultBase Zan(Call call)
        {
            var post = FindPost(call);
            if (post == null)
                return NoPost();
            var likes = call.Store.Community.Likes;
            var mine = likes.FirstOrDefault(l => l.UserId == call.User.UserId && l.MsgId == post.MsgId);
            if (!string.Equals(call.Get("zan"), "false", StringComparison.OrdinalIgnoreCase))
            {
                if (mine != null)
                    return Fail(ErrorCode.ERROR_DATA_STATUS, "您已经赞过啦！");
                likes.Add(new PostMark { UserId = call.User.UserId, MsgId = post.MsgId });
            }
            else
            {
                if (mine == null)
                    return Fail(ErrorCode.ERROR_DATA_STATUS, "您还没有赞过");
                likes.Remove(mine);
            }
            return Ok(true);
        }

        /// <summary>msgid -> the post, its title and summary plain (the app shows them as they come); viewed once more, read by the caller.</summary>
        private static ResultBase Detail(Call call)
        {
            var post = FindPost(call);
            if (post == null)
                return NoPost();
            post.ViewCount++;
            call.Store.MarkRead(post, call.User);
            return Ok(Plain(AgentEndpoints.PostView(post, call)));
        }

        /// <summary>msgid, pg -> a page of the post's floors, oldest first, each with its first replies.</summary>
        private static ResultBase ReplyList(Call call)
        {
            var post = FindPost(call);
            if (post == null)
                return NoPost();
            var floors = Replies(call.Store, post.MsgId).Where(r => r.ParentFloor == 0);
            return Ok(Page(floors.Select(r => ReplyView(r, call, true)), call.GetInt("pg", 1)));
        }

        /// <summary>msgid, pg, parentfloor -> a page of the replies within that floor, oldest first.</summary>
        private static ResultBase ReplyListMore(Call call)
        {
            var post = FindPost(call);
            if (post == null)
                return NoPost();
            var floor = call.GetInt("parentfloor");
            var within = Replies(call.Store, post.MsgId).Where(r => floor > 0 && r.ParentFloor == floor);
            return Ok(Page(within.Select(r => ReplyView(r, call, false)), call.GetInt("pg", 1)));
        }

        /// <summary>pkid -> removes the caller's own reply; another's is refused.</summary>
        private static ResultBase ReplyDelete(Call call)
        {
            var pkid = call.GetLong("pkid");
            var reply = call.Store.Community.Replies.FirstOrDefault(r => r.PKID == pkid && !r.IsDelete);
            if (reply == null)
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "回复不存在或已删除");
            if (reply.UserId != call.User.UserId)
                return Fail(ErrorCode.ERROR_DATA_STATUS, "只能删除自己的回复");
            reply.IsDelete = true;
            return Ok(true);
        }

        /// <summary>
        /// content, msgid, parentfloor, images* -> a new floor (parentfloor 0) numbered after the
        /// post's last one, or a reply within that floor. parentid is taken from the floor itself.
        /// </summary>
        private static ResultBase Reply(Call call)
        {
            var post = FindPost(call);
            if (post == null)
                return NoPost();
            var content = call.Get("content").Trim();
            if (content.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "回复内容不能为空");
            var all = call.Store.Community.Replies;
            var parentFloor = call.GetInt("parentfloor");
            MessageReply parent = null;
            if (parentFloor > 0)
            {
                parent = Replies(call.Store, post.MsgId).FirstOrDefault(r => r.ParentFloor == 0 && r.Floor == parentFloor);
                if (parent == null)
                    return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "回复的楼层不存在或已删除");
            }
            all.Add(new MessageReply
            {
                PKID = all.Select(r => r.PKID).DefaultIfEmpty().Max() + 1,
                MsgId = post.MsgId,
                Content = content,
                UserId = call.User.UserId,
                Checked = 1,
                Floor = parent == null
                    ? all.Where(r => r.MsgId == post.MsgId && r.ParentFloor == 0).Select(r => r.Floor).DefaultIfEmpty().Max() + 1
                    : parent.Floor,
                ParentFloor = parentFloor,
                ParentId = parent == null ? 0 : parent.PKID,
                CreateTime = DateTime.Now.Ticks,
                Images = FormValues(call, "images")
            });
            return Ok(true, "回复成功");
        }

        /// <summary>The open groups, by Sort.</summary>
        private static ResultBase Groups(Call call)
        {
            return Ok(call.Store.Community.Groups.Where(g => !g.IsClose).OrderBy(g => g.Sort).Select(g =>
            {
                var copy = Json.Clone(g);
                copy.Icon = call.Abs(copy.Icon);
                return copy;
            }).ToList());
        }

        /// <summary>groupid, title, content, anonymity, images* -> a new post of the caller in that open, public group.</summary>
        private static ResultBase Write(Call call)
        {
            var store = call.Store;
            var groupId = call.GetInt("groupid");
            var group = store.Community.Groups.FirstOrDefault(g => g.GroupId == groupId && !g.IsClose && g.IsPublic);
            if (group == null)
                return Fail(ErrorCode.ERROR_ARGUMENT, "请选择板块");
            var title = call.Get("title").Trim();
            var content = call.Get("content").Trim();
            if (title.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "标题不能为空");
            if (content.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "内容不能为空");
            var images = FormValues(call, "images");
            var now = DateTime.Now.Ticks;
            var post = new Message
            {
                MsgId = store.Community.Posts.Select(p => p.MsgId).DefaultIfEmpty().Max() + 1,
                GroupId = group.GroupId,
                Title = ToBase64(title),
                Summary = ToBase64(content.Length > 50 ? content.Substring(0, 50) : content),
                Content = content,
                Type = images.Count > 0 ? MessageType.Image_Text : MessageType.Summary,
                EditorId = call.User.UserId,
                OptUser = "",
                CreateTime = now,
                LastModifyTime = now,
                IsNew = true,
                NewTime = now,
                IsAnonymity = string.Equals(call.Get("anonymity"), "true", StringComparison.OrdinalIgnoreCase),
                Checked = 1,
                Images = images
            };
            store.Community.Posts.Add(post);
            return Ok(AgentEndpoints.PostView(post, call), "帖子发布成功");
        }

        /// <summary>msgid -> one more share of the post, by the caller if a token came with it.</summary>
        private static ResultBase Shared(Call call)
        {
            var post = FindPost(call);
            if (post == null)
                return NoPost();
            call.Store.Community.Shares.Add(new PostMark { UserId = call.User == null ? 0 : call.User.UserId, MsgId = post.MsgId });
            return Ok();
        }

        /// <summary>orderdetailid, pkid -> the ordered product's picture, title and price, and the show kept on that line.</summary>
        private static ResultBase BuyerShowDetail(Call call)
        {
            var failed = FindLine(call, out OrderItem order, out OrderLine line);
            if (failed != null)
                return failed;
            var product = call.Store.FindProduct(line.ProductId);
            return Ok(new BuyerShowProduct
            {
                OrderDetailId = (int)line.OrderDetailId,
                ProductId = line.ProductId,
                Price = (double)line.Price,
                AgentShopPrice = (double)line.Price,
                Title = product == null ? "" : product.Title,
                Image = product == null ? "" : call.Abs(product.SmallImg),
                BuyerShow = line.BuyerShow
            });
        }

        /// <summary>content, pkid, isanonymity, orderdetailid, images* -> the show kept on the order line: published, or edited when it has one.</summary>
        private static ResultBase BuyerShowPublish(Call call)
        {
            var failed = FindLine(call, out OrderItem order, out OrderLine line);
            if (failed != null)
                return failed;
            var content = call.Get("content").Trim();
            var images = FormValues(call, "images");
            if (content.Length == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "请添加买家秀描述");
            if (images.Count == 0)
                return Fail(ErrorCode.ERROR_ARGUMENT, "至少发布一张图片");
            var show = line.BuyerShow;
            if (show == null)
            {
                show = line.BuyerShow = new BuyerShow
                {
                    PKID = call.Store.Accounts.SelectMany(a => a.Orders).SelectMany(o => o.Lines)
                        .Where(l => l.BuyerShow != null).Select(l => l.BuyerShow.PKID).DefaultIfEmpty().Max() + 1,
                    CreatorId = call.User.UserId,
                    BuyerId = order.Buyer.UserId,
                    BuyerName = order.Buyer.RealName,
                    BuyerCity = order.Buyer.AreaName,
                    ShopId = (int)call.User.UserId,
                    ProductId = line.ProductId,
                    OrderId = order.OrderId,
                    OrderDetailId = line.OrderDetailId,
                    CreateTime = DateTime.Now
                };
            }
            show.Content = content;
            show.Images = images;
            show.IsAnonymity = string.Equals(call.Get("isanonymity"), "true", StringComparison.OrdinalIgnoreCase);
            return Ok("发布成功");
        }

        /// <summary>The caller's order line named by orderdetailid, of a done order, whose show (if any) is pkid (0: any).</summary>
        private static ResultBase FindLine(Call call, out OrderItem order, out OrderLine line)
        {
            var detailId = call.GetLong("orderdetailid");
            order = call.User.Orders.FirstOrDefault(o => o.Lines.Any(l => l.OrderDetailId == detailId));
            line = order == null ? null : order.Lines.First(l => l.OrderDetailId == detailId);
            if (line == null)
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "订单明细不存在");
            if (order.Status != EnumOrderStatusModel.Done)
                return Fail(ErrorCode.ERROR_DATA_STATUS, "订单完成后才能发布买家秀");
            var pkid = call.GetLong("pkid");
            if (pkid != 0 && (line.BuyerShow == null || line.BuyerShow.PKID != pkid))
                return Fail(ErrorCode.ERROR_DATA_NO_EXIST, "买家秀不存在");
            return null;
        }

        /// <summary>The post's replies not deleted, oldest first.</summary>
        private static IEnumerable<MessageReply> Replies(Store store, long msgId)
        {
            return store.Community.Replies.Where(r => r.MsgId == msgId && !r.IsDelete).OrderBy(r => r.CreateTime);
        }

        /// <summary>
        /// A reply as the app reads it: its author's shop (and the floor's author's, for a reply
        /// within a floor); a floor also carries its first replies and how many more it has.
        /// </summary>
        private static MessageReply ReplyView(MessageReply reply, Call call, bool withChildren)
        {
            var copy = Json.Clone(reply);
            copy.User = ShopView(reply.UserId, call);
            if (copy.Images != null)
                copy.Images = copy.Images.Select(call.Abs).ToList();
            if (reply.ParentFloor > 0)
            {
                var parent = call.Store.Community.Replies.FirstOrDefault(r => r.PKID == reply.ParentId);
                copy.ParentUser = parent == null ? null : ShopView(parent.UserId, call);
            }
            if (withChildren)
            {
                var children = Replies(call.Store, reply.MsgId).Where(r => r.ParentFloor == reply.Floor).ToList();
                copy.ChildReply = children.Take(ChildShown).Select(r => ReplyView(r, call, false)).ToList();
                copy.HasMoreChildren = children.Count > ChildShown;
                copy.HasMoreChildrenCount = Math.Max(0, children.Count - ChildShown);
            }
            return copy;
        }

        private static AgentShop ShopView(long userId, Call call)
        {
            var account = call.Store.FindById(userId);
            return account == null ? null : ShopOf(account, call, false);
        }

        /// <summary>Every value of a form field the app repeats ("images=a&amp;images=b"), in order, empty ones left out.</summary>
        private static List<string> FormValues(Call call, string name)
        {
            return call.Body.Split('&')
                .Where(part => part.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase))
                .Select(part => Uri.UnescapeDataString(part.Substring(name.Length + 1)))
                .Where(value => value.Length > 0)
                .ToList();
        }

        /// <summary>The post (a copy) with its title and summary as plain text.</summary>
        internal static Message Plain(Message post)
        {
            post.Title = FromBase64(post.Title);
            post.Summary = FromBase64(post.Summary);
            return post;
        }

        private static string ToBase64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        private static string FromBase64(string text)
        {
            try
            {
                return string.IsNullOrEmpty(text) ? text : new UTF8Encoding(false, true).GetString(Convert.FromBase64String(text));
            }
            catch (FormatException)
            {
                return text;
            }
            catch (ArgumentException)
            {
                return text;
            }
        }
    }
}
