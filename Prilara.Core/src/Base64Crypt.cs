/*
 * Decodes Base64 text as UTF-8, and returns null, empty, non-Base64 or invalid UTF-8 input
 * unchanged.
 */
using System;
using System.Text;

/// <summary>
/// 帖子的标题和摘要以Base64(UTF-8)传送。不是Base64的文本（例如已解码过的）原样返回。
/// </summary>
public class Base64Crypt
{
    /// <summary>
    /// Throws on invalid bytes, so such input falls back to the original text.
    /// </summary>
    static readonly Encoding Utf8 = new UTF8Encoding(false, true);

    public string Decode(string text)
    {
        if (string.IsNullOrEmpty(text))
            return text;
        try
        {
            return Utf8.GetString(Convert.FromBase64String(text));
        }
        catch (Exception)
        {
            return text;
        }
    }
}
