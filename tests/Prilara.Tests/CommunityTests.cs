/*
 * Drives the community screens through the fixture's Launcher against the in-memory backend, then
 * checks what the screens show and what the server's Store recorded. xUnit builds a new instance
 * for each test, and the constructor calls Install, so each test starts on a fresh data folder
 * with no login. Most tests then go through LogInToCommunity. All tests share one server and its
 * Store, so a test that changes data either changes posts no other test reads or removes what it
 * added in a finally block. Every read of the Store is taken under a lock on the Store, as the
 * server's endpoints lock it.
 */
using System.IO;
using System.Linq;
using Cynovio.Temai.AppModel;
using Xunit;

namespace Prilara.Tests
{
    /// <summary>
    /// IClassFixture gives all tests here one AppFixture, so the server and Store outlive each test
    /// while the app is reinstalled per test.
    /// </summary>
    public class CommunityTests : IClassFixture<AppFixture>
    {
        readonly AppFixture app;

        public CommunityTests(AppFixture app)
        {
            this.app = app;
            // Runs before every test because xUnit constructs the class anew each time: new
            // database folder, login id reset, no screen left open.
            app.Install();
        }

        /// <summary>Install, start, log in as the seeded agent, and open the community tab.</summary>
        void LogInToCommunity()
        {
            app.LogIn();
            // The tab is chosen by its title; TakeMessages then takes the alerts raised by the
            // login and tab load, so later asserts on TakeMessages see only the messages of their
            // own step.
            app.Launcher.Tap("TabChanged", "社区");
            app.Launcher.TakeMessages();
        }

        /// <summary>
        /// Opens the group "经验交流" (id 2: posts 4, 3, 7, 8 on its first page, 9 on the second). The tests share one
        /// server: each changes posts that no other reads (a new post goes to another group).
        /// </summary>
        void OpenGroup2()
        {
            // MessageGroups[1] is the second group on the community home, the group described
            // above, and is passed as the command's parameter.
            app.Launcher.Tap("CommunityVM.GoToMessageGroupCommand", "CommunityVM.MessageGroups[1]");
        }

        string Picture()
        {
            // The same temp path is rewritten on each call; the upload endpoint refuses only a
            // missing or empty file field, so these few bytes are enough to be kept and served.
            var file = Path.Combine(Path.GetTempPath(), "prilara-community-pic.jpg");
            File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 });
            return file;
        }

        [Fact]
        public void A_groups_posts_are_paged_and_reading_them_clears_its_unread_count()
        {
            LogInToCommunity();
            // The asterisk in Screen() marks the selected tab, here the community one.
            Assert.Equal("MainView (MainViewModel) [HomeView, ShopView, CommunityView*, MyView]", app.Launcher.Screen());
            Assert.Equal("春节发货安排", app.Launcher.Show("CommunityVM.Messages[0].Item.Title")[0]);
            // The group must start unread so that the later check that its count is 0 shows that
            // reading it cleared the count.
            Assert.NotEqual("0", app.Launcher.Show("CommunityVM.MessageGroups[1].WaitReadCount")[0]);

            OpenGroup2();
            Assert.Equal("MessagesView (MessagesViewModel)", app.Launcher.Screen());
            // Posts 4, 3, 7 and 8 make the first page, so four rows show before more are loaded.
            Assert.Equal(4, app.Launcher.Show("Messages").Count);
            Assert.Equal("大家的店铺名都是怎么起的？", app.Launcher.Show("Messages[0].Item.Title")[0]);
            app.Launcher.Tap("LoadMoreCommand");
            // Load more adds post 9: five rows, equal to TotalCount of 5, so the group is fully
            // loaded.
            Assert.Equal(new[] { "5", "5" }, new[] { app.Launcher.Show("Messages").Count.ToString(), app.Launcher.Show("TotalCount")[0] });
            Assert.Equal("经验交流区版规", app.Launcher.Show("Messages[4].Item.Title")[0]);

            app.Launcher.Back();
            app.Launcher.Tap("CommunityVM.RefreshCommand");
            // Going back and refreshing fetches the group counts again; having opened the group,
            // its unread count is now 0.
            Assert.Equal("0", app.Launcher.Show("CommunityVM.MessageGroups[1].WaitReadCount")[0]);

            // With nine recommended posts, a refresh that finds the community home unchanged shows its first page again.
            lock (app.Store)
                app.Store.Community.Posts.AddRange(Enumerable.Range(900, 5).Select(id => new Message { MsgId = id, GroupId = 1, Title = "", Summary = "", IsRecommend = true }));
            // The five added posts are MsgId 900 to 904 in group 1.
            try
            {
                app.Launcher.Tap("CommunityVM.RefreshCommand");
                app.Launcher.Tap("CommunityVM.LoadMoreCommand");
                // With nine recommended posts, a refresh then one load more shows two pages of
                // four: 8 rows.
                Assert.Equal(8, app.Launcher.Show("CommunityVM.Messages").Count);
                app.Launcher.Tap("CommunityVM.RefreshCommand");
                // Besides going back to the first four rows, the unchanged refresh must end its
                // loading state, or IsLoading would stay True.
                Assert.Equal(new[] { "4", "False" }, new[] { app.Launcher.Show("CommunityVM.Messages").Count.ToString(), app.Launcher.Show("CommunityVM.IsLoading")[0] });
            }
            finally
            {
                // Removing every post with MsgId 900 or more here keeps the shared Store as the
                // other tests expect, even when an assert above fails.
                lock (app.Store)
                    app.Store.Community.Posts.RemoveAll(p => p.MsgId >= 900);
            }
        }

        [Fact]
        public void A_like_counts_once_per_account()
        {
            LogInToCommunity();
            OpenGroup2();
            // Messages[2] is post 7, the third row of the group's first page.
            app.Launcher.Tap("Messages[2].ZanCommand");
            Assert.Equal("1", app.Launcher.Show("Messages[2].ZanCount")[0]);
            lock (app.Store)
                Assert.Single(app.Store.Community.Likes, l => l.UserId == 10001 && l.MsgId == 7);

            app.Launcher.Tap("Messages[2].ZanCommand");
            // A second like is refused with a toast; the count stays 1 and no second like row is
            // stored.
            Assert.Equal(new[] { "toast: 您已经赞过啦！" }, app.Launcher.TakeMessages());
            Assert.Equal("1", app.Launcher.Show("Messages[2].ZanCount")[0]);
            lock (app.Store)
                Assert.Single(app.Store.Community.Likes, l => l.UserId == 10001 && l.MsgId == 7);
        }

        [Fact]
        public void A_posts_detail_shows_its_floors_deletes_an_own_reply_is_shared_and_opens_a_picture()
        {
            LogInToCommunity();
            // This is the third post on the community home list, not in group 2.
            app.Launcher.Tap("CommunityVM.GoToMessageCommand", "CommunityVM.Messages[2]");
            Assert.Equal("MessageDetailView (MessageDetailViewModel)", app.Launcher.Screen());
            Assert.Equal(new[] { "新年上新活动开始啦", "官方" }, new[] { app.Launcher.Show("Detail.Title")[0], app.Launcher.Show("ShopName")[0] });
            Assert.Equal(new[] { "坚果礼盒已下单", "面膜还会补货吗？" }, new[] { app.Launcher.Show("Replys[0].Item.Content")[0], app.Launcher.Show("Replys[1].Item.Content")[0] });

            // The reply menu is shown as one message whose text offers delete, since floor two is
            // the agent's own reply.
            app.Launcher.Tap("MoreCommand", "Replys[1]");
            Assert.Contains("删除", app.Launcher.TakeMessages().Single());
            app.Launcher.Tap("DeleteCommand");
            Assert.Equal(new[] { "toast: 删除成功" }, app.Launcher.TakeMessages());
            Assert.Single(app.Launcher.Show("Replys"));
            lock (app.Store)
                Assert.True(app.Store.Community.Replies.Single(r => r.PKID == 7).IsDelete);

            app.Launcher.Tap("ReportCommand");
            Assert.Equal(new[] { "toast: 举报成功" }, app.Launcher.TakeMessages());
            app.Launcher.Tap("Header.HeaderRightCommand");
            app.Launcher.Tap("ShareSociety.WeixinCommand");
            var msgId = long.Parse(app.Launcher.Show("Detail.MsgId")[0]);
            lock (app.Store)
                Assert.Equal(new[] { 10001L }, app.Store.Community.Shares.Where(s => s.MsgId == msgId).Select(s => s.UserId));

            // The tap passes the second content block's image address; the viewer opens at index 0
            // with /img/post/2.jpg first.
            app.Launcher.Tap("ContentImageClickCommand", app.Launcher.Show("Content[1].ImageUrl")[0]);
            Assert.Equal("PhotoViewerView (PhotoViewerViewModel)", app.Launcher.Screen());
            Assert.Equal("0", app.Launcher.Show("DefSelectedIndex")[0]);
            Assert.EndsWith("/img/post/2.jpg", app.Launcher.Show("ImageUrls")[0]);
            app.Launcher.Back();
            // Writing a review of the post opens the reply screen.
            app.Launcher.Tap("ReviewCommand");
            Assert.Equal("ReplyView (ReplyViewModel)", app.Launcher.Screen());
        }

        [Fact]
        public void Deleting_another_accounts_reply_on_an_own_post_is_refused()
        {
            LogInToCommunity();
            OpenGroup2();
            // Group 2's first row is post 4; its first reply is by another account, so delete is
            // offered but refused with a toast.
            app.Launcher.Tap("GoToMessageCommand", "Messages[0]");
            app.Launcher.Tap("MoreCommand", "Replys[0]");
            app.Launcher.Tap("DeleteCommand");
            Assert.Contains("toast: 只能删除自己的回复", app.Launcher.TakeMessages());
            Assert.Single(app.Launcher.Show("Replys"));
            lock (app.Store)
                Assert.False(app.Store.Community.Replies.Single(r => r.PKID == 8).IsDelete);
        }

        [Fact]
        public void A_reply_with_a_picture_is_written_to_a_floor_and_listed_in_it()
        {
            LogInToCommunity();
            OpenGroup2();
            app.Launcher.Tap("GoToMessageCommand", "Messages[1]");
            app.Launcher.Tap("ReviewCommand");
            app.Launcher.Tap("SubmitCommand");
            // An empty reply is refused before anything is sent.
            Assert.Equal(new[] { "toast: 回复内容不能为空" }, app.Launcher.TakeMessages());
            app.Launcher.Back();

            app.Launcher.Tap("MoreCommand", "Replys[0]");
            // Replying from floor 1's menu makes the new reply belong to that floor.
            app.Launcher.Tap("ReplyCommand");
            Assert.Equal("ReplyView (ReplyViewModel)", app.Launcher.Screen());
            app.Launcher.Type("Content", "晚上八点发了，效果不错");
            app.Launcher.Tap("AddPicCommand");
            app.Launcher.Pick(Picture());
            app.Launcher.Tap("ChoosePictureCommand");
            var image = app.Launcher.Show("Images")[0];
            // The picked file was sent to the upload endpoint, which answers with an /upload/file/
            // address; that address is what the reply later stores.
            Assert.Contains("/upload/file/", image);
            // Takes the messages from picking and uploading so that the next assert sees only the
            // submit's toast.
            app.Launcher.TakeMessages();
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal(new[] { "toast: 回复成功" }, app.Launcher.TakeMessages());
            Assert.Equal("MessageDetailView (MessageDetailViewModel)", app.Launcher.Screen());
            lock (app.Store)
            {
                var reply = app.Store.Community.Replies.Last();
                // The int fields are widened to long so one array compares all four: post 3, floor
                // 1, parent floor 1, by 10001.
                Assert.Equal(new[] { 3L, 1, 1, 10001 }, new[] { reply.MsgId, reply.Floor, reply.ParentFloor, reply.UserId });
                Assert.Equal(new[] { image }, reply.Images);
            }

            app.Launcher.Tap("Replys[0].ListAllCommand");
            Assert.Equal("ReplyMoreView (ReplyMoreViewModel)", app.Launcher.Screen());
            // Floor 1's full list now has four replies, the new one last at index 3 with the
            // uploaded image.
            Assert.Equal(4, app.Launcher.Show("Replys").Count);
            Assert.Equal(new[] { "晚上八点发了，效果不错", image }, new[] { app.Launcher.Show("Replys[3].Content")[0], app.Launcher.Show("Replys[3].Images")[0] });
        }

        [Fact]
        public void A_post_is_written_in_a_group_and_listed_first_there()
        {
            LogInToCommunity();
            app.Launcher.Tap("CommunityVM.Header.HeaderRightCommand");
            Assert.Equal("FatieView (FatieViewModel)", app.Launcher.Screen());
            app.Launcher.Tap("Header.HeaderRightCommand");
            // Publishing checks the group first: with none chosen, only that toast comes.
            Assert.Equal(new[] { "toast: 请选择板块" }, app.Launcher.TakeMessages());
            // Groups[2] on the publish screen is stored as group 3, as the Store check below
            // shows.
            app.Launcher.Type("SelectedItem", "Groups[2]");
            app.Launcher.Type("Title", "新人报到");
            app.Launcher.Tap("Header.HeaderRightCommand");
            // With group and title set, empty content is refused next.
            Assert.Equal(new[] { "toast: 内容不能为空" }, app.Launcher.TakeMessages());
            app.Launcher.Type("Content", "大家好，今天开店");
            app.Launcher.Tap("Header.HeaderRightCommand");
            Assert.Equal(new[] { "toast: 帖子发布成功" }, app.Launcher.TakeMessages());

            app.Launcher.Tap("CommunityVM.GoToMessageGroupCommand", "CommunityVM.MessageGroups[2]");
            // MessageGroups[2] on the home is the same group, and the new post heads its list.
            Assert.Equal("新人报到", app.Launcher.Show("Messages[0].Item.Title")[0]);
            lock (app.Store)
            {
                var post = app.Store.Community.Posts.Last();
                Assert.Equal(new[] { 3L, 10001 }, new[] { (long)post.GroupId, post.EditorId });
                Assert.Equal("大家好，今天开店", post.Content);
            }
        }

        [Fact]
        public void A_buyer_show_is_published_on_an_order_line_and_a_second_publish_edits_it()
        {
            LogInToCommunity();
            app.Launcher.Tap("MyVm.OrderManageCommand");
            var link = "http://" + Prilara.Core.Helper.Config.BaseHost + "/buyershow/publish?orderdetailid=3003&pkid=0";
            app.Launcher.Type("NavUrl", link);
            Assert.Equal("BuyerShowView (BuyerShowViewModel)", app.Launcher.Screen());
            Assert.Equal("玻尿酸补水面膜 10片装", app.Launcher.Show("ProductTitle")[0]);
            Assert.Equal("69", app.Launcher.Show("ProductPrice")[0]);

            app.Launcher.Tap("SubmitCommand");
            // Submit checks the description first, then the pictures, each with its own toast.
            Assert.Equal(new[] { "toast: 请添加买家秀描述" }, app.Launcher.TakeMessages());
            app.Launcher.Type("Content", "补水效果很好");
            app.Launcher.Tap("SubmitCommand");
            Assert.Equal(new[] { "toast: 至少发布一张图片" }, app.Launcher.TakeMessages());
            app.Launcher.Pick(Picture());
            app.Launcher.Tap("ChoosePictureCommand");
            app.Launcher.Tap("SubmitCommand");
            Assert.Contains("toast: 发布成功", app.Launcher.TakeMessages());
            // A successful publish leaves the buyer show screen.
            Assert.NotEqual("BuyerShowView (BuyerShowViewModel)", app.Launcher.Screen());

            app.Launcher.Type("NavUrl", link);
            // Opening the same link again loads the published text for editing.
            Assert.Equal("补水效果很好", app.Launcher.Show("Content")[0]);
            app.Launcher.Type("Content", "回购第二次了");
            app.Launcher.Tap("SubmitCommand");
            lock (app.Store)
            {
                var show = app.Store.FindById(10001).Orders.SelectMany(o => o.Lines).Single(l => l.OrderDetailId == 3003).BuyerShow;
                // The second submit edits the same buyer show: PKID stays 1, with its single
                // image, and the content is replaced.
                Assert.Equal(1, show.PKID);
                Assert.Equal("回购第二次了", show.Content);
                Assert.Single(show.Images);
            }
        }
    }
}
