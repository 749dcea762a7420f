/*
 * Builds an MvxListView with one header view and one footer view, inflated from the layout ids in
 * the header and footer attributes, and replaces its adapter with a HeaderMvxAdapter that wraps
 * the original one. HeaderMvxAdapter lets Android's HeaderViewListAdapter place the fixed views.
 * It forwards the MvvmCross data members to the wrapped adapter and shifts positions by the number
 * of headers.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.Views;

namespace Prilara.Droid.Controls
{
    /// <summary>
    /// 带头部和尾部的列表：头部、尾部布局由属性 header、footer 指定，创建时就用 HeaderMvxAdapter 包好。
    /// </summary>
    public class MvxListViewWithHeader : MvxListView
    {
        readonly View headerView;
        readonly View footerView;

        public MvxListViewWithHeader(Context context, IAttributeSet attrs)
            : base(context, attrs, new MvxAdapter(context))
        {
            var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.ListView);
            var headerId = typedArray.GetResourceId(Resource.Styleable.ListView_header, 0);
            var footerId = typedArray.GetResourceId(Resource.Styleable.ListView_footer, 0);
            // Both ids are read first, since the array is recycled right after.
            typedArray.Recycle();

            var inflater = LayoutInflater.From(context);
            // A missing attribute leaves its id at 0, which goes to Inflate unchanged.
            headerView = inflater.Inflate(headerId, null);
            footerView = inflater.Inflate(footerId, null);
            var headers = new List<FixedViewInfo> { new FixedViewInfo(this) { View = headerView, IsSelectable = false } };
            var footers = new List<FixedViewInfo> { new FixedViewInfo(this) { View = footerView, IsSelectable = false } };
            // Wraps whatever Adapter holds at this point, so an ItemsSource or template set later
            // reaches that adapter through the wrapper.
            Adapter = new HeaderMvxAdapter(headers, footers, Adapter);
        }

        public View GetHeaderView()
        {
            return headerView;
        }

        public View GetFooterView()
        {
            return footerView;
        }
    }

    /// <summary>
    /// 把头部、尾部加在一个 IMvxAdapter 外面；数据相关的成员转给被包的适配器，位置去掉头部的个数。
    /// </summary>
    public class HeaderMvxAdapter : HeaderViewListAdapter, IMvxAdapter
    {
        readonly IMvxAdapter adapter;

        public HeaderMvxAdapter(IList<ListView.FixedViewInfo> headers, IList<ListView.FixedViewInfo> footers, IMvxAdapter adapter)
            : base(headers, footers, adapter)
        {
            // The lists are kept again here so callers can read the fixed views.
            Headers = headers;
            Footers = footers;
            this.adapter = adapter;
        }

        public IList<ListView.FixedViewInfo> Headers { get; private set; }

        public IList<ListView.FixedViewInfo> Footers { get; private set; }

        public System.Collections.IEnumerable ItemsSource
        {
            get { return adapter.ItemsSource; }
            set { adapter.ItemsSource = value; }
        }

        public int ItemTemplateId
        {
            get { return adapter.ItemTemplateId; }
            set { adapter.ItemTemplateId = value; }
        }

        public int DropDownItemTemplateId
        {
            get { return adapter.DropDownItemTemplateId; }
            set { adapter.DropDownItemTemplateId = value; }
        }

        public int SimpleViewLayoutId
        {
            get { return adapter.SimpleViewLayoutId; }
            set { adapter.SimpleViewLayoutId = value; }
        }

        public int GetPosition(object value)
        {
            // With one header, item 3 of the wrapped adapter is list position 4.
            return adapter.GetPosition(value) + HeadersCount;
        }

        public object GetRawItem(int position)
        {
            // This is the reverse shift: list position 4 reads item 3, and a header position gives
            // a negative index that is passed on as is.
            return adapter.GetRawItem(position - HeadersCount);
        }
    }
}
