/*
 * Plain mutable data holder for one message group. Every property reads and writes its own private
 * backing field with no validation, defaulting or computed value, so whatever a caller assigns is
 * returned unchanged. Fields start at the language defaults (zero, false, null) until set, and no
 * member depends on another.
 */
namespace Cynovio.Temai.AppModel
{
    public class MessageGroup
    {
        int _GroupId;
        string _Label;
        int _Sort;
        bool _IsClose;
        bool _IsPublic;
        long _CreateTime;
        string _Description;
        string _Icon;
        /// <summary>
        /// WaitReadCount is stored exactly as given. Nothing here keeps it in step with any list of
        /// messages, so whoever fills the object must set it.
        /// </summary>
        int _WaitReadCount;

        public int GroupId
        {
            get { return this._GroupId; }
            set { this._GroupId = value; }
        }
        public string Label
        {
            get { return this._Label; }
            set { this._Label = value; }
        }
        public int Sort
        {
            get { return this._Sort; }
            set { this._Sort = value; }
        }
        public bool IsClose
        {
            get { return this._IsClose; }
            set { this._IsClose = value; }
        }
        public bool IsPublic
        {
            get { return this._IsPublic; }
            set { this._IsPublic = value; }
        }
        public long CreateTime
        {
            get { return this._CreateTime; }
            set { this._CreateTime = value; }
        }
        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }
        public string Icon
        {
            get { return this._Icon; }
            set { this._Icon = value; }
        }

        public int WaitReadCount
        {
            get { return this._WaitReadCount; }
            set { this._WaitReadCount = value; }
        }
    }
}
