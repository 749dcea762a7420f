/*
 * Carries the parts of a social-service callback as settable properties: a data dictionary,
 * message text, a description, a response code and a response type. It contains no logic.
 */
using System.Collections.Generic;

namespace Prilara.Core.Services
{
    /// <summary>
    /// Umeng callback object
    /// </summary>
    public class UMSocialResponseModel
    {
        public Dictionary<object, object> Data
        {
            get;
            set;
        }

        public string Messsage
        {
            get;
            set;
        }

        public string Descriptions
        {
            get;
            set;
        }

        public UMSResponseCode ResponseCode
        {
            get;
            set;
        }

        public UMSResponse ResponseType
        {
            get;
            set;
        }
    }
}
