/*
 * Makes a vertical list exactly as tall as all of its items together. When ItemsSource is bound,
 * setListViewHeight inflates and measures every item view, stores the sum, and writes the sum plus
 * the dividers into the layout height. OnMeasure then forces the stored sum as an exact height.
 * Item clicks and long clicks run bound ICommands against the raw item at the tapped position.
 * Before the adapter is installed, it takes its item template from the layout attributes.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Util;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.Droid.Views;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;

namespace Prilara.Droid.Controls
{
    public class DynamicHeightListView : ListView
    {
        /// <summary>
        /// Holds the sum of measured item heights from the last setListViewHeight. Zero means
        /// OnMeasure keeps the parent's height spec.
        /// </summary>
        private int totalHeight = 0;
        private INotifyCollectionChanged rootCollection;

        public DynamicHeightListView(Context context, IAttributeSet attrs)
            : this(context, attrs, new MvxAdapter(context))
        {
        }

        /// <summary>
        /// The template id is read from the layout attributes and set on the adapter before the
        /// adapter is installed.
        /// </summary>
        public DynamicHeightListView(Context context, IAttributeSet attrs, IMvxAdapter adapter)
            : base(context, attrs)
        {
            if (adapter == null)
                return;

            var itemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
            adapter.ItemTemplateId = itemTemplateId;

            Adapter = adapter;

        }
        protected DynamicHeightListView(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// After heights have been computed, the parent's height spec is replaced by an exact spec
        /// of totalHeight, whatever limit the parent gave.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {

            if (totalHeight != 0)
                heightMeasureSpec = MeasureSpec.MakeMeasureSpec(totalHeight, MeasureSpecMode.Exactly);

            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        /// <summary>
        /// Replacing an adapter copies the old source and template id to the new one. The same
        /// instance is ignored.
        /// </summary>
        public new IMvxAdapter Adapter
        {
            get { return base.Adapter as IMvxAdapter; }
            set
            {
                var existing = this.Adapter;
                if (existing == value)
                    return;

                if (value != null && existing != null)
                {
                    value.ItemsSource = existing.ItemsSource;
                    value.ItemTemplateId = existing.ItemTemplateId;
                }

                base.Adapter = value;

            }
        }

        [MvxSetToNullAfterBinding]
        public IEnumerable ItemsSource
        {
            get { return this.Adapter.ItemsSource; }
            set
            {
                // The source goes to the adapter first, so the height pass that follows measures
                // the new items.
                Adapter.ItemsSource = value;
                OnItemsSourceChanged();
            }
        }

        void OnItemsSourceChanged()
        {
            setListViewHeight();
        }

        private void rootCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Remove:

                    setListViewHeight();
                    break;
            }
        }
        /// <summary>
        /// Inflates a fresh view for every position, measures it unconstrained and adds up the
        /// heights. Example: three 100 px rows with a 2 px divider give totalHeight 300 and a
        /// layout height of 300 + 2 × 2 = 306. If layout parameters are missing, they are created
        /// as match-parent in both directions before the height is written.
        /// </summary>
        public void setListViewHeight()
        {
            IMvxAdapter listAdapter = this.Adapter;

            if (listAdapter == null)
                return;

            totalHeight = 0;
            for (int i = 0; i < listAdapter.Count; i++)
            {
                View myView = listAdapter.GetView(i, null, this);
                myView.Measure(0, 0);
                totalHeight += myView.MeasuredHeight;
            }
            ViewGroup.LayoutParams parameters = this.LayoutParameters;
            if (parameters == null)
                parameters = new ViewGroup.LayoutParams(-1, -1);
            parameters.Height = totalHeight + (DividerHeight * (listAdapter.Count - 1));
            this.LayoutParameters = parameters;
        }

        public int ItemTemplateId
        {
            get { return this.Adapter.ItemTemplateId; }
            set { this.Adapter.ItemTemplateId = value; }
        }

        private ICommand _itemClick;
        public new ICommand ItemClick
        {
            get { return _itemClick; }
            set
            {
                _itemClick = value;
                if (_itemClick != null)
                    EnsureItemClickOverloaded();
            }
        }

        private bool _itemClickOverloaded;
        /// <summary>
        /// Subscribes once. The handler reads ItemClick when the click happens, so a later
        /// assignment replaces the command without a second subscription.
        /// </summary>
        private void EnsureItemClickOverloaded()
        {
            if (_itemClickOverloaded)
                return;
            _itemClickOverloaded = true;
            base.ItemClick += (sender, args) => ExecuteCommandOnItem(ItemClick, args.Position);
        }

        private ICommand _itemLongClick;
        public new ICommand ItemLongClick
        {
            get { return _itemLongClick; }
            set
            {
                _itemLongClick = value;
                if (_itemLongClick != null)
                    EnsureItemLongClickOverloaded();
            }
        }

        private bool _itemLongClickOverloaded;

        /// <summary>
        /// Subscribes to long clicks once and reads ItemLongClick when one fires.
        /// </summary>
        private void EnsureItemLongClickOverloaded()
        {
            if (_itemLongClickOverloaded)
                return;
            _itemLongClickOverloaded = true;
            base.ItemLongClick += (sender, args) => ExecuteCommandOnItem(ItemLongClick, args.Position);
        }

        /// <summary>
        /// Skips a null command, a null raw item at the position, and an item refused by
        /// CanExecute.
        /// </summary>
        protected virtual void ExecuteCommandOnItem(ICommand command, int position)
        {
            if (command == null)
                return;

            var item = this.Adapter.GetRawItem(position);
            if (item == null)
                return;

            if (!command.CanExecute(item))
                return;

            command.Execute(item);
        }
    }
}
