/*
 * Sends HTTP requests through one shared HttpClient, and the request methods turn failures into
 * null: a caught exception, a non-success status or, for the typed overloads, JSON that JsonHelper
 * cannot read, which gives the default value. RequestAsync uses GET when no form strings are given
 * and a form-encoded POST otherwise. The typed and blocking variants build on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// 网络请求。附加的字符串是表单字段（"k=v"），以POST正文发送；没有表单字段时用GET。
/// 请求失败或返回无法读取时得到null，不抛出异常。
/// </summary>
public static class HttpTools
{
    /// <summary>
    /// The 30-second timeout ends a slow request with an exception, so a timeout also yields null.
    /// </summary>
    static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

    public static async Task<string> RequestAsync(string url, params string[] form)
    {
        try
        {
            // Form strings are joined as given, so {"a=1", "b=2"} becomes the body a=1&b=2.
            var response = form == null || form.Length == 0
                ? await client.GetAsync(url)
                : await client.PostAsync(url, new StringContent(string.Join("&", form), Encoding.UTF8, "application/x-www-form-urlencoded"));
            return response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync() : null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static async Task<T> RequestAsync<T>(string url, params string[] form)
    {
        var json = await RequestAsync(url, form);
        return json == null ? default(T) : JsonHelper.Deserialize<T>(json);
    }

    /// <summary>
    /// 同步请求，会阻塞调用线程直到返回。
    /// </summary>
    public static T Request<T>(string url, params string[] form)
    {
        // Task.Run moves the awaits to the thread pool before the caller blocks on Result.
        return Task.Run(() => RequestAsync<T>(url, form)).Result;
    }

    /// <summary>
    /// 上传文件，返回服务器的JSON原文。
    /// </summary>
    public static async Task<string> UploadFile(string url, byte[] data)
    {
        try
        {
            var content = new MultipartFormDataContent();
            content.Add(new ByteArrayContent(data), "file", "image.jpg");
            var response = await client.PostAsync(url, content);
            return response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync() : null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static async Task<Stream> DownloadFile(string url)
    {
        try
        {
            return new MemoryStream(await client.GetByteArrayAsync(url));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// 地址中的查询参数，按出现的顺序。
    /// </summary>
    public static Dictionary<string, string> QueryParams(string url)
    {
        var result = new Dictionary<string, string>();
        var start = url.IndexOf('?');
        if (start < 0)
            return result;
        // The fragment is cut off first, so for ?a=1&b=x%20y#top the result maps a to "1" and b to
        // "x y".
        var query = url.Substring(start + 1).Split('#')[0];
        foreach (var pair in query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
        {
            var parts = pair.Split(new[] { '=' }, 2);
            // A pair without '=' maps to an empty string, and a repeated key keeps its last value.
            result[Uri.UnescapeDataString(parts[0])] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : "";
        }
        return result;
    }
}
