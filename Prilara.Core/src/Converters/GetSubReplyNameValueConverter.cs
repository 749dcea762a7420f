/*
 * Returns the shop name of the user behind the message reply at the binding parameter's index,
 * which is 0 when no parameter is set. A null list or one shorter than the index requires gives an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cirrious.CrossCore.Converters;
using Cynovio.Temai.AppModel;

namespace Prilara.Core.Converters
{
    public class GetSubReplyNameValueConverter : MvxValueConverter<List<MessageReply>, string>
    {
        protected override string Convert(List<MessageReply> value, Type targetType, object parameter, CultureInfo culture)
        {
            int p = 0;
            if (parameter != null)
            {
                p = Int32.Parse(parameter.ToString());
            }


            // Only the list and the index are checked here, so the chosen reply must carry a User
            // for the lookup below.
            if (value == null || value.Count < p + 1)
            {
                return "";
            }
            else
            {
                return value[p].User.ShopName;
            }

        }
    }
}
