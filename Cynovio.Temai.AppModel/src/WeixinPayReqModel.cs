/*
 * Plain holder for the seven string fields of a payment request as passed to a client. Every
 * property stores and returns its value unchanged, with no signing, formatting or validation done
 * here.
 */
namespace Cynovio.Temai.AppModel
{
    public class WeixinPayReqModel
    {
        string _AppId;
        string _NonceStr;
        string _PackageValue;
        string _PartnerId;
        string _PrepayId;
        string _Sign;
        /// <summary>
        /// TimeStamp is kept as a string, not a number, so whatever text the caller assigns is
        /// passed on as is. The same holds for Sign, which nothing here computes or checks.
        /// </summary>
        string _TimeStamp;

        public string AppId
        {
            get { return this._AppId; }
            set { this._AppId = value; }
        }
        public string NonceStr
        {
            get { return this._NonceStr; }
            set { this._NonceStr = value; }
        }
        public string PackageValue
        {
            get { return this._PackageValue; }
            set { this._PackageValue = value; }
        }
        public string PartnerId
        {
            get { return this._PartnerId; }
            set { this._PartnerId = value; }
        }
        public string PrepayId
        {
            get { return this._PrepayId; }
            set { this._PrepayId = value; }
        }
        public string Sign
        {
            get { return this._Sign; }
            set { this._Sign = value; }
        }
        public string TimeStamp
        {
            get { return this._TimeStamp; }
            set { this._TimeStamp = value; }
        }
    }
}
