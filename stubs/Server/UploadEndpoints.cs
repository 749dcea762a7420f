// Stand-in for the app's backend, which can't be had: /upload* - pictures the app uploads (multipart
// field "file"), kept in memory and served back at /upload/file/<name>. A shop logo upload also
// becomes the account's logo. All need a valid token.

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Cynovio.Temai.AppModel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using static Prilara.Server.Endpoints;

namespace Prilara.Server
{
    public sealed partial class Store
    {
        /// <summary>Uploaded pictures by name, as /upload/file/&lt;name&gt; serves them.</summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public Dictionary<string, byte[]> Uploads { get; } = new Dictionary<string, byte[]>();
    }

    internal static class UploadEndpoints
    {
        public static void Map(WebApplication app)
        {
            MapUpload(app, "/upload", null);
            MapUpload(app, "/upload/uploadshopbanner", null);
            MapUpload(app, "/upload/uploadshoplogo", (account, url) => account.Shop.ShopLogo = url);
            app.MapGet("/upload/file/{name}", (HttpContext http, string name) =>
            {
                var store = http.RequestServices.GetRequiredService<Store>();
                byte[] bytes;
                lock (store)
                    store.Uploads.TryGetValue(name, out bytes);
                return bytes == null ? Results.NotFound() : Results.Bytes(bytes, "image/jpeg");
            });
        }

        /// <summary>file -> data = the address the picture is served at; kept is called with the account and that address.</summary>
        private static void MapUpload(WebApplication app, string path, Action<Account, string> kept)
        {
            app.MapPost(path, async (HttpContext http) =>
            {
                var store = http.RequestServices.GetRequiredService<Store>();
                var bytes = await ReadFileAsync(http.Request);
                ResultBase result;
                lock (store)
                {
                    var account = store.FindByToken(http.Request.Query["token"]);
                    if (account == null)
                        result = NotLoggedIn();
                    else if (bytes == null || bytes.Length == 0)
                        result = Fail(ErrorCode.ERROR_ARGUMENT, "请选择图片");
                    else
                    {
                        var name = Guid.NewGuid().ToString("N") + ".jpg";
                        store.Uploads[name] = bytes;
                        var url = http.Request.Scheme + "://" + http.Request.Host.Value + "/upload/file/" + name;
                        if (kept != null)
                            kept(account, url);
                        result = Ok<string>(url);
                    }
                }
                return Results.Json<object>(result, Json.Options);
            });
        }

        private static async Task<byte[]> ReadFileAsync(HttpRequest request)
        {
            if (!request.HasFormContentType)
                return null;
            var file = (await request.ReadFormAsync()).Files["file"];
            if (file == null)
                return null;
            using (var memory = new MemoryStream())
            {
                await file.CopyToAsync(memory);
                return memory.ToArray();
            }
        }
    }
}
