/*
 * Response envelope. ResultBase starts every instance as a failure with ErrorCode.DEFAULT and an
 * empty message, so a caller must set success to true explicitly. ResultBase<T> adds a typed data
 * payload.
 */
namespace Cynovio.Temai.AppModel
{
    public class ResultBase
    {
        public ResultBase()
        {
            this.errorcode = ErrorCode.DEFAULT;
            this.success = false;
            this.msg = string.Empty;
        }

        ErrorCode _errorcode;
        string _msg;
        bool _success;

        public ErrorCode errorcode
        {
            get { return this._errorcode; }
            set { this._errorcode = value; }
        }
        public string msg
        {
            get { return this._msg; }
            set { this._msg = value; }
        }
        public bool success
        {
            get { return this._success; }
            set { this._success = value; }
        }
    }

    public class ResultBase<T> : ResultBase
    {
        public ResultBase()
        {
            // The base constructor runs first, so a new instance has those failure defaults plus
            // data at default(T), which is null for reference types.
            this.data = default(T);
        }
        T _data;
        public T data
        {
            get { return this._data; }
            set { this._data = value; }
        }
    }
}
