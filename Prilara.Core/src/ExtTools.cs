/*
 * Extension helpers: snapping a date to its week's Monday or Sunday, building app URLs from
 * Config.BaseUrl with query parameters and the Config.TokenKey token, rewriting sized image URLs,
 * a one-step character shift and its reverse, bulk adds to ObservableCollection, and dotted
 * version comparison. ToAppUrlWithToken chains ToAppUrl and then WithToken, so the token is added
 * only when the built URL lies under BaseUrl.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

public static class ExtTools
{
    /// <summary>
    /// 获取date的周一日期
    /// </summary>
    /// <param name="datetime"></param>
    /// <returns></returns>
    public static DateTime WeekFirstDay(this DateTime datetime)
    {
        int weeknow = Convert.ToInt32(datetime.DayOfWeek);

        // Maps DayOfWeek (Sunday = 0) to days since Monday, e.g. Wednesday 3 becomes 2 and Sunday
        // 0 becomes 6, so Sunday belongs to the preceding week.
        weeknow = (weeknow == 0 ? 6 : weeknow - 1);

        int daydiff = (-1) * weeknow;

        // Formatting to yyyy-MM-dd and parsing back drops the time of day, so the result is at
        // midnight.
        string FirstDay = datetime.AddDays(daydiff).ToString("yyyy-MM-dd");
        return Convert.ToDateTime(FirstDay);
    }

    /// <summary>
    /// 获取date的周日日期
    /// </summary>
    /// <param name="datetime"></param>
    /// <returns></returns>
    public static DateTime WeekLastDay(this DateTime datetime)
    {
        int weeknow = Convert.ToInt32(datetime.DayOfWeek);

        // Sunday counts as day 7, so daydiff is 0 on Sunday and 4 on Wednesday.
        weeknow = (weeknow == 0 ? 7 : weeknow);

        int daydiff = (7 - weeknow);

        string lastday = datetime.AddDays(daydiff).ToString("yyyy-MM-dd");

        return Convert.ToDateTime(lastday);
    }

    public static string ToAppUrlWithToken(this string shortUrl, params string[] param)
    {
        return ToAppUrl(shortUrl, param).WithToken();
    }

    public static string ToAppUrl(this string shortUrl, params string[] param)
    {
        List<string> paramLi = param == null ? new List<string>() : new List<string>(param);
        shortUrl = ((shortUrl.StartsWith("http://") || shortUrl.StartsWith("https://")) ? "" : Prilara.Core.Helper.Config.BaseUrl) + shortUrl;
        // A separator is always appended, so "/a" with no params ends as BaseUrl + "/a?", and
        // "/a?x=1" with "y=2" becomes BaseUrl + "/a?x=1&y=2".
        shortUrl += (shortUrl.Contains("?") ? "&" : "?") + string.Join("&", paramLi);
        return shortUrl;
    }

    public static string WithToken(this string appurl)
    {
        // Only URLs under BaseUrl get the token, and never a second time.
        if (!appurl.StartsWith(Prilara.Core.Helper.Config.BaseUrl) || appurl.Contains("token=")) return appurl;
        appurl = appurl + (appurl.Contains("?") ? "&" : "?") + "token=" + Prilara.Core.Helper.Config.TokenKey;
        return appurl;
    }

    /// <summary>
    /// 操作图片Url路径
    /// </summary>
    /// <param name="imgurl"></param>
    /// <param name="size"></param>
    /// <returns></returns>
    public static string ChangeImgSizeTo(this string imgurl, ImageSize size)
    {
        if (!imgurl.ToLower().Contains("imgcache.shop.example")) return imgurl;
        // Requires exactly five characters after the last 'x', as in "_180x0x1.JPG" where "1.JPG"
        // follows; any other URL comes back unchanged.
        if (imgurl.Length - 1 - imgurl.LastIndexOf("x") != 5) return imgurl; //_180x0x1.JPG
        var imgli = imgurl.Split('_').ToList();
        //最后的包含规格参数，最小单位为100，1代表剪切图像
        imgli.RemoveAt(imgli.Count - 1);
        var newimgurl = string.Join("_", imgli);
        return newimgurl + size + ".JPG";
    }

    /// <summary>
    /// 操作图片Url路径，约定大，小图
    /// </summary>
    /// <param name="imgurl"></param>
    /// <returns></returns>
    public static string ChangeImgSizeToBig(this string imgurl)
    {
        return imgurl.ChangeImgSizeTo(ImageSize._900x0x1);
    }
    public static string ChangeImgSizeToSmall(this string imgurl)
    {
        return imgurl.ChangeImgSizeTo(ImageSize._180x0x1);
    }

    public static string Encrypt(this string value)
    {
        var newstr = value.ToCharArray();
        for (int i = 0; i < newstr.Length; i++)
        {
            var vchar = newstr[i];
            // Shifts each character from '!' to '}' up one code point, e.g. "a1" becomes "b2", and
            // Decrypt turns "b2" back into "a1"; spaces and control characters stay as they are.
            if (vchar >= '!' && vchar <= '}')
                newstr[i] = (char)(vchar + 1);
        }
        return string.Join("", newstr);
    }

    public static string Decrypt(this string value)
    {
        var newstr = value.ToCharArray();
        for (int i = 0; i < newstr.Length; i++)
        {
            var vchar = newstr[i];
            if (vchar >= '!' && vchar <= '~')
                newstr[i] = (char)(vchar - 1);
        }
        return string.Join("", newstr);
    }

    /// <summary>
    /// Adds the items one by one to the same collection, so each addition raises its own change
    /// notification; a null source leaves it untouched, and the target is returned for chaining.
    /// </summary>
    public static ObservableCollection<T> AddRange<T>(this ObservableCollection<T> value, ObservableCollection<T> newvalue)
    {
        if (newvalue == null) return value;
        foreach (var newvalueitem in newvalue)
        {
            value.Add(newvalueitem);
        }
        return value;
    }


    public static ObservableCollection<T> AddRange<T>(this ObservableCollection<T> value, List<T> newvalue)
    {
        if (newvalue == null) return value;
        foreach (var newvalueitem in newvalue)
        {
            value.Add(newvalueitem);
        }
        return value;
    }


    public static int CompareVersion(this string thisVersion, string version)
    {
        if(string.IsNullOrWhiteSpace(thisVersion)||string.IsNullOrWhiteSpace(version))return 0;
        string[] versionArray1 = thisVersion.Split('.');
        string[] versionArray2 = version.Split('.');
        int idx = 0;
        int minLength = Math.Min(versionArray1.Length, versionArray2.Length);
        int diff = 0;
        // Compares segment by segment: a longer segment string counts as larger, so "1.10" against
        // "1.9" yields 1; segments of equal length fall back to string comparison.
        while (idx < minLength
            && ((diff = versionArray1[idx].Length - versionArray2[idx].Length) == 0)//先比较长度
            && (diff = versionArray1[idx].CompareTo(versionArray2[idx])) == 0)//再比较字符
        {
            ++idx;
        }      //如果已经分出大小，则直接返回，如果未分出大小，则再比较位数，有子版本的为大；
        // When every shared segment matches, the side with more segments wins, e.g. "1.2" against
        // "1.2.1" gives -1; only the sign carries meaning.
        diff = (diff != 0) ? diff : versionArray1.Length - versionArray2.Length;
        return diff;
    }
}
