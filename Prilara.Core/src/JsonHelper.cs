/*
 * Wraps Json.NET so that null, empty or whitespace text, and any text it fails to parse, give
 * default(T) instead of an exception; Serialize passes straight through.
 */
using System;
using Newtonsoft.Json;

/// <summary>
/// JSON读写。空的或无法解析的文本得到默认值。
/// </summary>
public static class JsonHelper
{
    public static T Deserialize<T>(string json)
    {
        if (string.IsNullOrWhiteSpace(json))
            return default(T);
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch (Exception)
        {
            return default(T);
        }
    }

    public static string Serialize(object value)
    {
        return JsonConvert.SerializeObject(value);
    }
}
