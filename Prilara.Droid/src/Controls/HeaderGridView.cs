/*
 * An MvxGridView that can show full-width header rows above its bound items. Headers are collected
 * as FixedViewInfo entries. When any exist, SetAdapter wraps the real adapter in
 * HeaderViewGridAdapter, which shares the same list object, so later additions appear after a
 * change notification. Each header takes a whole grid row: the first cell holds the header
 * container, which is measured to the grid's full content width and drawn across the row because
 * child clipping stays off. The other cells in that row are invisible placeholders of the same
 * height. Positions past the header rows are shifted and forwarded to the wrapped adapter.
 */
using System;
using System.Collections.Generic;
using Cirrious.MvvmCross.Binding.BindingContext;
using Android.Util;
using Android.Widget;
using Android.Content;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Android.Views;
using Java.Lang;
using Android.Database;
using Android.Graphics;

namespace Prilara.Droid.Controls
{
    /// <summary>
    /// 可切换HeadItem Adapter的GridView 
    /// </summary>
    public class HeaderGridView : MvxGridView
    {

        private void initHeaderGridView()
        {
            // Calls the base directly, since the override below ignores the value.
            base.SetClipChildren(false);
        }

        /// <summary>
        /// Shared by reference with the HeaderViewGridAdapter built in SetAdapter, so both see the
        /// same additions and removals.
        /// </summary>
        List<FixedViewInfo> mHeaderViewInfos = new List<FixedViewInfo>();

        public HeaderGridView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            initHeaderGridView();
        }



        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            // If there's a custom adapter, make sure that the column settings are correct.
            IListAdapter adapter = Adapter;
            // setNumColumns notifies only when the count really changes, so calling it on every
            // measure does not trigger repeated refreshes.
            if (adapter != null && adapter is HeaderViewGridAdapter)
            {
                ((HeaderViewGridAdapter)adapter).setNumColumns(NumColumns);
            }
        }
        public override void SetClipChildren(bool clipChildren)
        {
            // Ignore, since the header rows depend on not being clipped
        }

        private static string TAG = "HeaderGridView";
        /**
        * 添加一个header view
        * @param v header view
        * @param data 不同数据的区分标志，在选择适配器获取响应中的该值
        * @param isSelectable 该header view是否可点击
        */
        public void addHeaderView(View v, Java.Lang.Object data, bool isSelectable)
        {
            // Headers must be added before SetAdapter: once a plain adapter has been set, the grid
            // cannot wrap it, so this throws IllegalStateException.
            IListAdapter adapter = Adapter;
            if (adapter != null && !(adapter is HeaderViewGridAdapter))
            {
                throw new IllegalStateException(
                        "Cannot add header view to grid -- setAdapter has already been called.");
            }

            FixedViewInfo info = new FixedViewInfo();
            // Wrapping the header in a FullWidthFixedViewLayout makes it measure to the grid's
            // full width instead of one column.
            FrameLayout fl = new FullWidthFixedViewLayout(Context, this);
            fl.AddView(v);
            info.View = v;
            info.ViewContainer = fl;
            info.Data = data;
            info.IsSelectable = isSelectable;
            mHeaderViewInfos.Add(info);
            // When the wrapper is already set, the shared list already holds the new header, so a
            // notification is enough to show it.
            if (adapter != null)
            {
                ((HeaderViewGridAdapter)adapter).notifyDataSetChanged();
            }
        }

        /// <summary>
        /// Convenience overload: no data object, and the header is selectable.
        /// </summary>
        public void addHeaderView(View v)
        {
            addHeaderView(v, null, true);
        }


        /**
        * 移除header view
        * @param v
        * @return
        */
        public bool removeHeaderView(View v)
        {
            // Returns true only when the wrapper reports that it removed the view. The local list
            // is then swept as well; that sweep finds nothing more when the wrapper, which holds
            // the same list, has already removed the entry.
            if (mHeaderViewInfos.Count > 0)
            {
                bool result = false;
                IListAdapter adapter = Adapter;
                if (adapter != null && ((HeaderViewGridAdapter)adapter).removeHeader(v))
                {
                    result = true;
                }
                removeFixedViewInfo(v, mHeaderViewInfos);
                return result;
            }
            return false;
        }


        void removeFixedViewInfo(View v, List<FixedViewInfo> where)
        {
            int len = where.Count;
            // Removes only the first matching entry; break stops the loop before the shortened
            // list is indexed past its end.
            for (int i = 0; i < len; ++i)
            {
                FixedViewInfo info = where[i];
                if (info.View == v)
                {
                    where.RemoveAt(i);
                    break;
                }
            }
        }

        public class FixedViewInfo
        {
            public View View
            {
                get;
                set;
            }
            /// <summary>
            /// The FullWidthFixedViewLayout that holds View; the grid cells show this container,
            /// not View itself.
            /// </summary>
            public ViewGroup ViewContainer;
            public Java.Lang.Object Data
            {
                get;
                set;
            }
            public bool IsSelectable
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Wraps only when headers exist; otherwise the adapter is set as it is, and addHeaderView
        /// will then refuse to run. The column count is pushed into the wrapper only when above 1,
        /// since the wrapper starts at 1.
        /// </summary>
        public void SetAdapter(IMvxAdapter adapter)
        {
            if (mHeaderViewInfos.Count > 0)
            {
                HeaderViewGridAdapter headerGridAdapter = new HeaderViewGridAdapter(mHeaderViewInfos, adapter);
                int numcols = NumColumns;
                if (numcols > 1)
                {
                    headerGridAdapter.setNumColumns(numcols);
                }
                base.Adapter = headerGridAdapter;
            }
            else
            {
                base.Adapter = adapter;
            }
        }

        public int getHeaderViewCount()
        {
            return mHeaderViewInfos.Count;
        }

        private class FullWidthFixedViewLayout : FrameLayout
        {

            HeaderGridView _HeaderGridView;
            public FullWidthFixedViewLayout(Context context, HeaderGridView hgv)
                : base(context)
            {
                _HeaderGridView = hgv;
            }
            protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            {
                // Width is the grid's measured width minus its horizontal padding, keeping the
                // incoming measure mode. For example, a 720-wide grid with 16 padding on each side
                // gives 688.
                int w = _HeaderGridView.MeasuredWidth
                        - _HeaderGridView.PaddingLeft
                        - _HeaderGridView.PaddingRight;
                widthMeasureSpec = MeasureSpec.MakeMeasureSpec(w, MeasureSpec.GetMode(widthMeasureSpec));
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }

        /// <summary>
        /// Adapter wrapper that lays out headers as full rows. For N headers and C columns, the
        /// first N*C positions form the header area. Position p there is header p/C when p%C==0,
        /// and a placeholder otherwise. Later positions map to wrapped item p - N*C.
        /// </summary>
        class HeaderViewGridAdapter : Java.Lang.Object, IMvxAdapter
        {

            private IMvxAdapter mAdapter;
            private DataSetObservable mDataSetObservable;
            private List<FixedViewInfo> mHeaderViewInfos;
            private bool mAreAllFixedViewsSelectable;
            private bool mIsFilterable;
            private int mNumColumns;



            public HeaderViewGridAdapter(List<FixedViewInfo> headerViewInfos, IMvxAdapter adapter)
            {
                mAdapter = adapter;
                // Whether the adapter is filterable is decided once, from the adapter passed here.
                mIsFilterable = adapter is IFilterable;
                if (headerViewInfos == null)
                {
                    throw new IllegalArgumentException("headerViewInfos cannot be null");
                }
                mHeaderViewInfos = headerViewInfos;
                // Cached for AreAllItemsEnabled and recomputed in removeHeader.
                mAreAllFixedViewsSelectable = areAllListInfosSelectable(mHeaderViewInfos);
                mNumColumns = 1;
                mDataSetObservable = new DataSetObservable();
            }

            public int getHeadersCount()
            {
                return mHeaderViewInfos.Count;
            }

            public bool IsEmpty
            {
                get
                {
                    // Empty only when there are no headers and the wrapped adapter is missing or
                    // empty.
                    return (mAdapter == null || mAdapter.IsEmpty)
                            && getHeadersCount() == 0;
                }
            }

            public void setNumColumns(int numColumns)
            {
                // Values below 1 are rejected because the position formulas divide by mNumColumns
                // or take a remainder by it.
                if (numColumns < 1)
                {
                    throw new IllegalArgumentException("Number of columns must be 1 or more");
                }
                if (mNumColumns != numColumns)
                {
                    mNumColumns = numColumns;
                    notifyDataSetChanged();
                }
            }

            private bool areAllListInfosSelectable(List<FixedViewInfo> infos)
            {
                if (infos != null)
                {
                    foreach (FixedViewInfo info in infos)
                    {
                        if (!info.IsSelectable)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }

            /// <summary>
            /// Removes the first entry whose View matches, then recomputes selectability and
            /// notifies observers so the grid redraws.
            /// </summary>
            public bool removeHeader(View v)
            {
                int len = mHeaderViewInfos.Count;
                for (int i = 0; i < len; ++i)
                {
                    FixedViewInfo info = mHeaderViewInfos[i];
                    if (info.View == v)
                    {
                        mHeaderViewInfos.RemoveAt(i);
                        mAreAllFixedViewsSelectable = areAllListInfosSelectable(mHeaderViewInfos);
                        mDataSetObservable.NotifyChanged();
                        return true;
                    }
                }
                return false;
            }

            public int Count
            {
                get
                {
                    if (mAdapter != null)
                    {
                        // Each header fills a whole row, so it counts as C positions: 2 headers, 3
                        // columns and 10 items give 2*3+10 = 16.
                        return getHeadersCount() * mNumColumns + mAdapter.Count;
                    }
                    else
                    {
                        return getHeadersCount() * mNumColumns;
                    }
                }
            }

            public bool AreAllItemsEnabled()
            {
                if (mAdapter != null)
                {
                    return mAreAllFixedViewsSelectable && mAdapter.AreAllItemsEnabled();
                }
                else
                {
                    return true;
                }
            }

            public bool IsEnabled(int position)
            {
                int numHeadersAndPlaceholders = getHeadersCount() * mNumColumns;
                if (position < numHeadersAndPlaceholders)
                {
                    // Only a header's own cell can be enabled, and only when that header is
                    // selectable; placeholder cells are never enabled. With 3 columns, position 3
                    // checks header 1 and position 4 is a placeholder.
                    return (position % mNumColumns == 0)
                            && mHeaderViewInfos[position / mNumColumns].IsSelectable;
                }
                // Adapter
                int adjPosition = position - numHeadersAndPlaceholders;
                int adapterCount = 0;
                if (mAdapter != null)
                {
                    adapterCount = mAdapter.Count;
                    if (adjPosition < adapterCount)
                    {
                        return mAdapter.IsEnabled(adjPosition);
                    }
                }
                // Positions past the header area and the wrapped items throw, as do all item
                // positions when no adapter is wrapped.
                throw new ArrayIndexOutOfBoundsException(position);
            }

            public Java.Lang.Object GetItem(int position)
            {
                int numHeadersAndPlaceholders = getHeadersCount() * mNumColumns;
                if (position < numHeadersAndPlaceholders)
                {
                    // Header cells return the Data given to addHeaderView; placeholders return
                    // null.
                    if (position % mNumColumns == 0)
                    {
                        return mHeaderViewInfos[position / mNumColumns].Data;
                    }
                    return null;
                }
                // Adapter
                int adjPosition = position - numHeadersAndPlaceholders;
                int adapterCount = 0;
                if (mAdapter != null)
                {
                    adapterCount = mAdapter.Count;
                    if (adjPosition < adapterCount)
                    {
                        return mAdapter.GetItem(adjPosition);
                    }
                }
                throw new ArrayIndexOutOfBoundsException(position);
            }

            public long GetItemId(int position)
            {
                int numHeadersAndPlaceholders = getHeadersCount() * mNumColumns;
                if ((mAdapter != null) && (position >= numHeadersAndPlaceholders))
                {
                    int adjPosition = position - numHeadersAndPlaceholders;
                    int adapterCount = mAdapter.Count;
                    if (adjPosition < adapterCount)
                    {
                        return mAdapter.GetItemId(adjPosition);
                    }
                }
                // Headers, placeholders and out-of-range positions all report -1.
                return -1;
            }

            public bool HasStableIds
            {
                get
                {
                    return mAdapter != null && mAdapter.HasStableIds;
                }
            }

            public View GetView(int position, View convertView, ViewGroup parent)
            {
                int numHeadersAndPlaceholders = getHeadersCount() * mNumColumns;
                if (position < numHeadersAndPlaceholders)
                {
                    View headerViewContainer = mHeaderViewInfos[position / mNumColumns].ViewContainer;
                    // Header cells always return their own container; convertView is not used for
                    // them.
                    if (position % mNumColumns == 0)
                    {
                        return headerViewContainer;
                    }
                    else
                    {
                        if (convertView == null)
                        {
                            convertView = new View(parent.Context);
                        }
                        // Placeholders are invisible views given the header container's current
                        // height, so the row keeps one height across its columns; convertView is
                        // reused for them.
                        convertView.Visibility = ViewStates.Invisible;
                        convertView.SetMinimumHeight(headerViewContainer.Height);
                        return convertView;
                    }
                }
                // Adapter
                int adjPosition = position - numHeadersAndPlaceholders;
                int adapterCount = 0;
                if (mAdapter != null)
                {
                    adapterCount = mAdapter.Count;
                    if (adjPosition < adapterCount)
                    {
                        return mAdapter.GetView(adjPosition, convertView, parent);
                    }
                }
                throw new ArrayIndexOutOfBoundsException(position);
            }

            public int GetItemViewType(int position)
            {
                int numHeadersAndPlaceholders = getHeadersCount() * mNumColumns;
                if (position < numHeadersAndPlaceholders && (position % mNumColumns != 0))
                {
                    // Placeholders get the last view type number
                    return mAdapter != null ? mAdapter.ViewTypeCount : 1;
                }
                if (mAdapter != null && position >= numHeadersAndPlaceholders)
                {
                    int adjPosition = position - numHeadersAndPlaceholders;
                    int adapterCount = mAdapter.Count;
                    if (adjPosition < adapterCount)
                    {
                        return mAdapter.GetItemViewType(adjPosition);
                    }
                }
                // Header cells and out-of-range positions get ItemViewTypeHeaderOrFooter, which
                // AdapterView does not recycle.
                return AdapterView.ItemViewTypeHeaderOrFooter;
            }

            public int ViewTypeCount
            {
                get
                {
                    if (mAdapter != null)
                    {
                        // One extra type for placeholders. With no wrapped adapter the count is 2:
                        // placeholders use type 1, and types 0 and 1 make two.
                        return mAdapter.ViewTypeCount + 1;
                    }
                    return 2;
                }
            }

            public void RegisterDataSetObserver(DataSetObserver observer)
            {
                // Observers are attached to both sources: header and column changes arrive through
                // mDataSetObservable, item changes through the wrapped adapter.
                mDataSetObservable.RegisterObserver(observer);
                if (mAdapter != null)
                {
                    mAdapter.RegisterDataSetObserver(observer);
                }
            }

            public void UnregisterDataSetObserver(DataSetObserver observer)
            {
                mDataSetObservable.UnregisterObserver(observer);
                if (mAdapter != null)
                {
                    mAdapter.UnregisterDataSetObserver(observer);
                }
            }

            public Filter Filter
            {
                get
                {
                    if (mIsFilterable)
                    {
                        // Returns the wrapped adapter's filter when it was filterable at
                        // construction, otherwise null.
                        return ((IFilterable)mAdapter).Filter;
                    }
                    return null;
                }
            }

            public IListAdapter getWrappedAdapter()
            {
                return mAdapter;
            }

            public void notifyDataSetChanged()
            {
                // Used for header and column changes; item changes come through the wrapped
                // adapter's own notifications.
                mDataSetObservable.NotifyChanged();
            }


            public int DropDownItemTemplateId
            {
                get
                {
                    return mAdapter.DropDownItemTemplateId;
                }
                set
                {
                    mAdapter.DropDownItemTemplateId = value;
                }
            }

            public System.Collections.IEnumerable ItemsSource
            {
                get
                {
                    return mAdapter.ItemsSource;
                }
                set
                {
                    mAdapter.ItemsSource = value;
                }
            }

            public int ItemTemplateId
            {
                get
                {
                    return mAdapter.ItemTemplateId;
                }
                set
                {
                    mAdapter.ItemTemplateId = value;
                }
            }

            public int SimpleViewLayoutId
            {
                get
                {
                    return mAdapter.SimpleViewLayoutId;
                }
                set
                {
                    mAdapter.SimpleViewLayoutId = value;
                }
            }

            public View GetDropDownView(int position, View convertView, ViewGroup parent)
            {
                return mAdapter.GetDropDownView(position, convertView, parent);
            }

            public int GetPosition(object value)
            {
                return mAdapter.GetPosition(value);
            }

            public object GetRawItem(int position)
            {
                return mAdapter.GetRawItem(position);
            }
        }




    }
}
