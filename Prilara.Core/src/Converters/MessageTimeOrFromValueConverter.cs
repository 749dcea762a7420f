/*
 * Chooses the secondary text for a message. When a start or end time is set it shows the activity
 * period. Otherwise it shows the poster's name for messages whose editor has a non-zero agent id,
 * or else the creation date.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;
using Cynovio.Temai.AppModel;


namespace Prilara.Core.Converters
{
    public class MessageTimeOrFromValueConverter : MvxValueConverter<Message, string>
    {
        protected override string Convert(Message value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return "";

            // Both times being 0 marks a message with no activity period.
            if (value.StartTime == 0 && value.EndTime == 0)
            {
                if (value.EditorUser != null && value.EditorUser.AgentUserId != 0)
                {
                    // Names longer than 7 characters are cut to their first 7 plus "...", so a
                    // 10-character name loses its last 3.
                    var shopName = value.EditorUser.ShopName.Length > 7
                        ? value.EditorUser.ShopName.Substring(0, 7) + "..."
                        : value.EditorUser.ShopName;

                    // For anonymous messages the short anonymous label replaces the name, whatever
                    // its length.
                    if (value.IsAnonymity) shopName = "匿名";

                    return shopName;
                }
                else
                {
                    // CreateTime is read as DateTime ticks, and the year is left out for dates in
                    // the current year.
                    var cTime = new DateTime(value.CreateTime);
                    string tFormat = "yyyy-M-d";

                    var current = DateTime.Now;
                    if (current.Year == cTime.Year)
                    {
                        tFormat = "M-d";
                    }

                    return cTime.ToString(tFormat);
                }


            }
            else
            {
                // The start date keeps its year while the end date shows only month and day; both
                // follow the activity-time label, joined by a dash.
                var sTime = new DateTime(value.StartTime).ToString("yyyy/M/d");
                var eTime = new DateTime(value.EndTime).ToString("M/d");
                return "活动时间：" + sTime + "-" + eTime;

            }
        }
    }
}
