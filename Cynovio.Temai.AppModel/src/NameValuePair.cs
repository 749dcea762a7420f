/*
 * Generic key/value holder. The parameterless constructor leaves both parts at default, so a pair
 * can be created empty and filled later; the two-argument constructor assigns through the
 * properties.
 */
namespace Cynovio.Temai.AppModel
{
    public class NameValuePair<TName, TValue>
    {
        TName _Key;
        TValue _Value;

        public NameValuePair()
        {
        }

        public NameValuePair(TName key, TValue value)
        {
            this.Key = key;
            this.Value = value;
        }

        public TName Key
        {
            get { return this._Key; }
            set { this._Key = value; }
        }
        public TValue Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }
    }
}
