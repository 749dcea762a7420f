// Stand-in for the app's backend, which can't be had: what every endpoint shares - GET and POST
// on a case-insensitive path, parameters from query and body alike, the token check, the JSON
// replies in the shapes the app reads (ResultBase as declared, PascalCase kept, enums as numbers).

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;
using System.Threading.Tasks;
using Cynovio.Temai.AppModel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace Prilara.Server
{
    internal static class Json
    {
        public static readonly JsonSerializerOptions Options = new JsonSerializerOptions
        {
            PropertyNamingPolicy = null,
            PropertyNameCaseInsensitive = true,
            ReadCommentHandling = JsonCommentHandling.Skip,
            Encoder = JavaScriptEncoder.Create(UnicodeRanges.All)
        };

        /// <summary>A deep copy, so a reply can be adjusted without changing the store.</summary>
        public static T Clone<T>(T value)
        {
            return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value, Options), Options);
        }
    }

    /// <summary>One request: its parameters, the account of its token, and the server's own address.</summary>
    public sealed class Call
    {
        public Store Store { get; set; }
        public Dictionary<string, string> Fields { get; set; }
        /// <summary>The POST body as received.</summary>
        public string Body { get; set; }
        /// <summary>Account whose token came with the request, or null.</summary>
        public Account User { get; set; }
        /// <summary>"http://127.0.0.1:port", as the app addressed the server.</summary>
        public string BaseUrl { get; set; }

        public string Get(string name)
        {
            string value;
            return Fields.TryGetValue(name, out value) ? value : "";
        }

        public long GetLong(string name, long fallback = 0)
        {
            long value;
            return long.TryParse(Get(name).Trim(), out value) ? value : fallback;
        }

        public int GetInt(string name, int fallback = 0)
        {
            int value;
            return int.TryParse(Get(name).Trim(), out value) ? value : fallback;
        }

        /// <summary>A store path ("/img/a.jpg") made into an address of this server; other text is kept.</summary>
        public string Abs(string url)
        {
            return !string.IsNullOrEmpty(url) && url.StartsWith("/") ? BaseUrl + url : url;
        }
    }

    internal static class Endpoints
    {
        public const int PageSize = 4;

        /// <summary>
        /// Maps path for GET and POST. Agent endpoints answer ERROR_USERNOLOGIN when the token
        /// names no account. Handlers run one at a time under the store's lock.
        /// </summary>
        public static void Map(WebApplication app, string path, Func<Call, ResultBase> handler, bool agent = false)
        {
            app.MapMethods(path, new[] { "GET", "POST" }, async (HttpContext http) =>
            {
                var store = http.RequestServices.GetRequiredService<Store>();
                var body = await ReadBodyAsync(http.Request);
                var fields = ParseFields(http.Request.QueryString.Value);
                foreach (var pair in ParseFields(body))
                    fields[pair.Key] = pair.Value;
                // A path's own values ("/shopcart/add/{userId}") are parameters too.
                foreach (var pair in http.Request.RouteValues)
                    fields[pair.Key] = Convert.ToString(pair.Value);

                ResultBase result;
                lock (store)
                {
                    var call = new Call
                    {
                        Store = store,
                        Fields = fields,
                        Body = body,
                        BaseUrl = http.Request.Scheme + "://" + http.Request.Host.Value,
                    };
                    call.User = store.FindByToken(call.Get("token"));
                    result = agent && call.User == null
                        ? NotLoggedIn()
                        : handler(call);
                }
                return Results.Json<object>(result, Json.Options);
            });
        }

        private static async Task<string> ReadBodyAsync(HttpRequest request)
        {
            if (!HttpMethods.IsPost(request.Method))
                return "";
            using (var reader = new StreamReader(request.Body, Encoding.UTF8))
                return await reader.ReadToEndAsync();
        }

        /// <summary>
        /// "k=v&amp;k=v" from a query or a form body. The app does not encode values, so a value is
        /// split at the first "=" only and "+" stays "+"; %XX escapes (as a URI carries them) are decoded.
        /// </summary>
        public static Dictionary<string, string> ParseFields(string text)
        {
            var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrEmpty(text))
                return fields;
            foreach (var part in text.TrimStart('?').Split('&'))
            {
                if (part.Length == 0)
                    continue;
                int eq = part.IndexOf('=');
                var key = Uri.UnescapeDataString(eq < 0 ? part : part.Substring(0, eq));
                var value = eq < 0 ? "" : Uri.UnescapeDataString(part.Substring(eq + 1));
                if (key.Length > 0)
                    fields[key] = value;
            }
            return fields;
        }

        public static ResultBase Ok(string msg = "")
        {
            return new ResultBase { success = true, msg = msg };
        }

        public static ResultBase<T> Ok<T>(T data, string msg = "")
        {
            return new ResultBase<T> { success = true, msg = msg, data = data };
        }

        public static ResultBase Fail(ErrorCode code, string msg)
        {
            return new ResultBase { success = false, errorcode = code, msg = msg };
        }

        /// <summary>The reply to a call whose token names no account.</summary>
        public static ResultBase NotLoggedIn()
        {
            return Fail(ErrorCode.ERROR_USERNOLOGIN, "您还没有登录或登录已失效，请重新登录");
        }

        public static PagerModel<List<T>> Page<T>(IEnumerable<T> items, int page, int pageSize = PageSize)
        {
            var all = items.ToList();
            if (page < 1)
                page = 1;
            return new PagerModel<List<T>>
            {
                TotalCount = all.Count,
                PageSize = pageSize,
                CurrentPage = page,
                Data = all.Skip((page - 1) * pageSize).Take(pageSize).ToList()
            };
        }

        /// <summary>Ads not closed, by Sort, with addresses of this server.</summary>
        public static List<RollAD> Ads(IEnumerable<RollAD> ads, Call call)
        {
            return ads.Where(a => !a.IsClose).OrderBy(a => a.Sort).Select(a => new RollAD
            {
                PKID = a.PKID,
                Image = call.Abs(a.Image),
                Url = call.Abs(a.Url),
                Sort = a.Sort
            }).ToList();
        }

        /// <summary>The account's shop as the app reads it (owner id and login name from the account).</summary>
        public static AgentShop ShopOf(Account account, Call call, bool withAgentInfo)
        {
            var shop = Json.Clone(account.Shop);
            shop.AgentUserId = account.UserId;
            shop.LoginName = account.Phone;
            shop.ShopLogo = call.Abs(shop.ShopLogo);
            shop.Banner = call.Abs(shop.Banner);
            if (!withAgentInfo)
                shop.AgentInfo = null;
            return shop;
        }

        public static Product ProductView(Product product, Call call)
        {
            var copy = Json.Clone(product);
            copy.SmallImg = call.Abs(copy.SmallImg);
            copy.BigImg = call.Abs(copy.BigImg);
            copy.RecommendImg = call.Abs(copy.RecommendImg);
            copy.BrandLogo = call.Abs(copy.BrandLogo);
            return copy;
        }
    }
}
