// Stand-in for the app's backend, which can't be had: the in-memory store, read once from one
// JSON data file (seed.json). Requests change it under a lock on the Store object; nothing is
// written back to the file.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Cynovio.Temai.AppModel;
using Cynovio.Temai.AppModel.PageModel;

namespace Prilara.Server
{
    public sealed partial class Store
    {
        public List<Account> Accounts { get; set; } = new List<Account>();
        public List<Product> Products { get; set; } = new List<Product>();
        public HomeData Home { get; set; } = new HomeData();
        public CommunityData Community { get; set; } = new CommunityData();
        public MyCenterData MyCenter { get; set; } = new MyCenterData();
        public VersionInfo Version { get; set; } = new VersionInfo();

        /// <summary>Time the store was read; seed times given in hours are counted from it.</summary>
        [JsonIgnore] public DateTime LoadedAt { get; private set; }

        /// <summary>Last SMS code sent to each phone.</summary>
        [JsonIgnore] public Dictionary<string, string> SmsCodes { get; } = new Dictionary<string, string>();

        /// <summary>Messages received by /public/logerror, oldest first.</summary>
        [JsonIgnore] public List<string> ErrorLogs { get; } = new List<string>();

        /// <summary>Device tokens reported for no known user: token -> device info.</summary>
        [JsonIgnore] public Dictionary<string, string> Devices { get; } = new Dictionary<string, string>();

        public static Store Load(string file)
        {
            var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(file), Json.Options);
            store.LoadedAt = DateTime.Now;
            return store;
        }

        public Account FindById(long userId)
        {
            return userId == 0 ? null : Accounts.FirstOrDefault(a => a.UserId == userId);
        }

        public Account FindByPhone(string phone)
        {
            return string.IsNullOrEmpty(phone) ? null : Accounts.FirstOrDefault(a => a.Phone == phone);
        }

        public Account FindByToken(string token)
        {
            return string.IsNullOrEmpty(token) ? null : Accounts.FirstOrDefault(a => a.Token == token);
        }

        public Account FindByDeviceToken(string deviceToken)
        {
            return string.IsNullOrEmpty(deviceToken) ? null : Accounts.FirstOrDefault(a => a.DeviceToken == deviceToken);
        }

        public Product FindProduct(int productId)
        {
            return Products.FirstOrDefault(p => p.ProductId == productId);
        }

        /// <summary>Starts a session: a new token replaces any earlier one, and the account is online.</summary>
        public void IssueToken(Account account)
        {
            account.Token = Guid.NewGuid().ToString("N");
            account.Online = true;
            account.LoginTime = DateTime.Now;
        }

        /// <summary>A device token belongs to one account: it is taken from any other that had it.</summary>
        public void BindDevice(Account account, string deviceToken, string deviceInfo)
        {
            if (!string.IsNullOrEmpty(deviceToken))
            {
                foreach (var other in Accounts.Where(a => a != account && a.DeviceToken == deviceToken))
                    other.DeviceToken = "";
                Devices.Remove(deviceToken);
                account.DeviceToken = deviceToken;
            }
            if (!string.IsNullOrEmpty(deviceInfo))
                account.DeviceInfo = deviceInfo;
        }

        /// <summary>The kept code for that phone matches (codes stay valid until used).</summary>
        public bool CheckSmsCode(string phone, string code)
        {
            string kept;
            return SmsCodes.TryGetValue(phone, out kept) && kept == code;
        }

        public DateTime FromSeedHours(double hours)
        {
            return LoadedAt.AddHours(hours);
        }

        /// <summary>Posts not deleted and in an open group, top first, then newest first.</summary>
        public IEnumerable<Message> VisiblePosts()
        {
            var open = Community.Groups.Where(g => !g.IsClose).Select(g => g.GroupId).ToList();
            return Community.Posts
                .Where(p => !p.IsDelete && open.Contains(p.GroupId))
                .OrderByDescending(p => p.IsTop)
                .ThenByDescending(p => p.CreateTime);
        }

        public bool IsUnread(Message post, Account account)
        {
            return post.EditorId != account.UserId
                && !Community.Reads.Any(r => r.UserId == account.UserId && r.MsgId == post.MsgId);
        }

        public void MarkRead(Message post, Account account)
        {
            if (IsUnread(post, account))
                Community.Reads.Add(new PostMark { UserId = account.UserId, MsgId = post.MsgId });
        }
    }

    public sealed partial class Account
    {
        public long UserId { get; set; }
        public string Phone { get; set; }
        public string Password { get; set; }
        public string Token { get; set; } = "";
        public string DeviceId { get; set; } = "";
        public string DeviceToken { get; set; } = "";
        public string DeviceInfo { get; set; } = "";
        public bool Online { get; set; }
        public DateTime LoginTime { get; set; }
        public AgentShop Shop { get; set; } = new AgentShop();
        public List<int> ShopProductIds { get; set; } = new List<int>();
        public List<CartItem> Cart { get; set; } = new List<CartItem>();
        public List<OrderItem> Orders { get; set; } = new List<OrderItem>();

        public AppStatus Status()
        {
            return new AppStatus
            {
                UserId = UserId,
                UserName = Phone,
                DeviceId = DeviceId,
                DeviceInfo = DeviceInfo,
                DeviceToken = DeviceToken,
                Token = Token,
                LoginTime = LoginTime,
                Online = Online
            };
        }
    }

    public sealed partial class CartItem
    {
        public int ProductId { get; set; }
        public int Count { get; set; }
    }

    /// <summary>An order of a buyer in the account's shop.</summary>
    public sealed class OrderItem
    {
        public long OrderId { get; set; }
        public EnumOrderStatusModel Status { get; set; }
        public decimal Amount { get; set; }
        public DateTime CreateTime { get; set; }
        /// <summary>Who bought: RealName, Mobile, WeiXin, QQ, AreaName, Address.</summary>
        public Customer Buyer { get; set; } = new Customer();
        public List<OrderLine> Lines { get; set; } = new List<OrderLine>();
    }

    /// <summary>One product of an order: its size, count and price, and the buyer show published on it.</summary>
    public sealed class OrderLine
    {
        public long OrderDetailId { get; set; }
        public int ProductId { get; set; }
        public int ModelTypeId { get; set; }
        public int Count { get; set; }
        public decimal Price { get; set; }
        public BuyerShow BuyerShow { get; set; }
    }

    public sealed class HomeData
    {
        public List<RollAD> RollAds { get; set; } = new List<RollAD>();
        public List<HomeMenu> HomeMenus { get; set; } = new List<HomeMenu>();
        public List<NameValuePair<int, string>> Categories { get; set; } = new List<NameValuePair<int, string>>();
        /// <summary>Key: the line shown; Value: full text, or a link (starting with "/") opened on tap.</summary>
        public List<NameValuePair<string, string>> News { get; set; } = new List<NameValuePair<string, string>>();
        /// <summary>Sort is the ad slot, 1 to 5.</summary>
        public List<RollAD> AdAreas { get; set; } = new List<RollAD>();
        public List<HomePlate> Plates { get; set; } = new List<HomePlate>();
        public List<LimitedSale> LimitedSales { get; set; } = new List<LimitedSale>();
        public List<Activity> Activities { get; set; } = new List<Activity>();
    }

    /// <summary>A product sold in limited number for a time (hours from the store's load).</summary>
    public sealed class LimitedSale
    {
        public int ProductId { get; set; }
        public decimal Price { get; set; }
        public int RemainCount { get; set; }
        public double StartInHours { get; set; }
        public double EndInHours { get; set; }
    }

    /// <summary>A sale event on a product, running or to come (hours from the store's load).</summary>
    public sealed class Activity
    {
        public int ProductId { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Image { get; set; }
        public int Sort { get; set; }
        public double StartInHours { get; set; }
        public double EndInHours { get; set; }
    }

    public sealed partial class CommunityData
    {
        public List<RollAD> TopAds { get; set; } = new List<RollAD>();
        public List<MessageGroup> Groups { get; set; } = new List<MessageGroup>();
        /// <summary>Title and Summary are Base64 of UTF-8 text; EditorId 0 is an official post; times are ticks.</summary>
        public List<Message> Posts { get; set; } = new List<Message>();
        public List<PostMark> Likes { get; set; } = new List<PostMark>();
        public List<PostMark> Reads { get; set; } = new List<PostMark>();
    }

    public sealed class PostMark
    {
        public long UserId { get; set; }
        public long MsgId { get; set; }
    }

    public sealed class MyCenterData
    {
        /// <summary>Entry 0 is the shopkeeper chat, entry 1 the help item (as MyViewModel reads them).</summary>
        public List<APPMenu> Menus { get; set; } = new List<APPMenu>();
        public List<RollAD> Ads { get; set; } = new List<RollAD>();
    }
}
