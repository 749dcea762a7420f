/*
 * Names the poster of a message: the editor's shop name when an editor is set and the message is
 * not anonymous, and the fixed anonymous-user label otherwise.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;
using Cynovio.Temai.AppModel;

namespace Prilara.Core.Converters
{
    public class IsAnonymityValueConverter : MvxValueConverter<Message, string>
    {
        protected override string Convert(Message value, Type targetType, object parameter, CultureInfo culture)
        {
            string eUser = "匿名用户";
            // The message itself must not be null, because only EditorUser is checked.
            if (value.EditorUser != null && value.IsAnonymity == false)
            {
                eUser = value.EditorUser.ShopName;
            }

            return eUser;
        }
    }
}
