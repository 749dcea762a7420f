/*
 * Paging envelope. PagerModel<T> stores a total count, a page size, a current page number and one
 * data payload, and computes HasMore and TotalPage from the first three. Each subclass with more
 * type arguments inherits everything from the one before and adds one more payload slot, Ready1
 * through Ready4.
 */
namespace Cynovio.Temai.AppModel
{
    public class PagerModel<T>
    {
        /// <summary>
        /// 记录数
        /// </summary>
        int _TotalCount;
        /// <summary>
        /// 每页多少条
        /// </summary>
        int _PageSize;
        /// <summary>
        /// 当前页码
        /// </summary>
        int _CurrentPage;

        /// <summary>
        /// 记录集
        /// </summary>
        T _Data;

        #region 公共属性

        /// <summary>
        /// 记录数
        /// </summary>
        public int TotalCount
        {
            get { return this._TotalCount; }
            set { this._TotalCount = value; }
        }
        /// <summary>
        /// 每页多少条
        /// </summary>
        public int PageSize
        {
            get { return this._PageSize; }
            set { this._PageSize = value; }
        }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int CurrentPage
        {
            get { return this._CurrentPage; }
            set { this._CurrentPage = value; }
        }

        public bool HasMore
        {
            get
            {
                // Worked example with PageSize 10 and TotalCount 25: page 2 gives 20 < 25, so
                // true; page 3 gives 30 < 25, so false.
                return CurrentPage * PageSize < TotalCount;
            }
        }

        public int TotalPage
        {
            get
            {
                // A zero page size would make the division below throw, so zero pages are reported
                // instead.
                if (PageSize == 0)
                    return 0;
                // Integer ceiling division. TotalCount 25 with PageSize 10 gives 2, plus 1 for the
                // remainder of 5, so 3. TotalCount 20 gives exactly 2.
                return TotalCount / PageSize + (TotalCount % PageSize > 0 ? 1 : 0);
            }
        }
        /// <summary>
        /// 记录集
        /// </summary>
        public T Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }

        #endregion
    }

    public class PagerModel<T, T1> : PagerModel<T>
    {
        T1 _Ready1;
        public T1 Ready1
        {
            get { return this._Ready1; }
            set { this._Ready1 = value; }
        }
    }

    public class PagerModel<T, T1, T2> : PagerModel<T, T1>
    {
        T2 _Ready2;
        public T2 Ready2
        {
            get { return this._Ready2; }
            set { this._Ready2 = value; }
        }
    }

    public class PagerModel<T, T1, T2, T3> : PagerModel<T, T1, T2>
    {
        T3 _Ready3;
        public T3 Ready3
        {
            get { return this._Ready3; }
            set { this._Ready3 = value; }
        }
    }

    public class PagerModel<T, T1, T2, T3, T4> : PagerModel<T, T1, T2, T3>
    {
        T4 _Ready4;
        public T4 Ready4
        {
            get { return this._Ready4; }
            set { this._Ready4 = value; }
        }
    }
}
