/*
 * Holds the fields of a payment request as plain settable properties with no defaults or checks.
 * All seven values are strings, including TimeStamp.
 */
using Cirrious.MvvmCross.Plugins.Sqlite;
using Prilara.Core.Helper;

namespace Prilara.Core.Services
{
    public class WeixinPayReq
    {

        public string AppId
        {
            get;
            set;
        }

        public string NonceStr
        {
            get;
            set;
        }

        public string PackageValue
        {
            get;
            set;
        }

        public string PartnerId
        {
            get;
            set;
        }

        public string PrepayId
        {
            get;
            set;
        }

        /// <summary>
        /// The signature is stored exactly as given, and nothing in this class computes or verifies
        /// it.
        /// </summary>
        public string Sign
        {
            get;
            set;
        }

        public string TimeStamp
        {
            get;
            set;
        }

    }
}
