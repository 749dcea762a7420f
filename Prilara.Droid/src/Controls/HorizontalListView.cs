/*
 * Lays out every item of the adapter in one row from left to right and rebuilds all child views on
 * each layout pass. The Adapter setter moves the DataObserver from the old adapter to the new one.
 * Any data change or invalidation only requests a new layout, and OnLayout serves it by asking the
 * adapter for fresh views.
 */
using System;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Prilara.Droid.Controls
{
    /// <summary>
    /// 横向排列的列表：按适配器的顺序从左到右摆放各项，点击某项触发 ItemClick。
    /// </summary>
    public class HorizontalListView : AdapterView<IListAdapter>
    {
        IListAdapter adapter;
        readonly DataObserver observer;

        public HorizontalListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            observer = new DataObserver(this);
        }

        protected HorizontalListView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            observer = new DataObserver(this);
        }

        public override IListAdapter Adapter
        {
            get { return adapter; }
            set
            {
                // Unregistering first stops a replaced adapter from still triggering layouts of
                // this list.
                if (adapter != null)
                    adapter.UnregisterDataSetObserver(observer);
                adapter = value;
                if (adapter != null)
                    adapter.RegisterDataSetObserver(observer);
                RequestLayout();
            }
        }

        public override View SelectedView
        {
            get { return null; }
        }

        public override void SetSelection(int position)
        {
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            base.OnLayout(changed, left, top, right, bottom);
            // Old children are removed on every pass, and GetView gets null as its recycled view,
            // so no view is reused.
            RemoveAllViewsInLayout();
            if (adapter == null)
                return;
            int x = 0;
            for (int i = 0; i < adapter.Count; i++)
            {
                // A copy is made for each iteration, since the click lambda would otherwise
                // capture the shared loop variable.
                var position = i;
                var child = adapter.GetView(i, null, this);
                AddViewInLayout(child, -1, child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.MatchParent), true);
                // An unspecified width lets each child take its natural width, while the height is
                // exactly the list's own.
                child.Measure(MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified), MeasureSpec.MakeMeasureSpec(bottom - top, MeasureSpecMode.Exactly));
                // Widths of 100 and 80 give the spans 0 to 100 and 100 to 180.
                child.Layout(x, 0, x + child.MeasuredWidth, child.MeasuredHeight);
                child.Click += (sender, e) => PerformItemClick(child, position, adapter.GetItemId(position));
                x += child.MeasuredWidth;
            }
        }

        class DataObserver : DataSetObserver
        {
            readonly HorizontalListView list;

            public DataObserver(HorizontalListView list)
            {
                this.list = list;
            }

            public override void OnChanged()
            {
                list.RequestLayout();
            }

            public override void OnInvalidated()
            {
                list.RequestLayout();
            }
        }
    }
}
