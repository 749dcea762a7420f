/*
 * Adapts a horizontal list view to MvvmCross data binding. An MvxAdapter builds item views from a
 * bound ItemsSource and item template, and bound ICommand properties run against the raw item at
 * the tapped position. The constructor reads the template id from the layout attributes before it
 * installs the adapter, and each measure pass sets the view's height from its first item.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.Droid.Views;
using System.Collections;
using System.Windows.Input;
namespace Prilara.Droid.Controls
{
	public class BindableHorizontalListView
		: HorizontalListView
	{
		public BindableHorizontalListView(Context context, IAttributeSet attrs)
			: this(context, attrs, new MvxAdapter(context))
		{
		}

		/// <summary>
		/// A null adapter skips both the template lookup and the installation.
		/// </summary>
		public BindableHorizontalListView(Context context, IAttributeSet attrs, MvxAdapter adapter)
			: base(context, attrs)
		{
			if (adapter == null)
				return;

			var itemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
			adapter.ItemTemplateId = itemTemplateId;

			Adapter = adapter;
		}

		protected BindableHorizontalListView(System.IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

        /// <summary>
        /// Measures item 0 with unspecified specs and forces that height exactly, so the strip is
        /// as tall as its first item. With no adapter, or a null view, the parent's height spec is
        /// kept.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            MvxAdapter adapter = this.Adapter;
            if (adapter != null)
            {
                int height = 0;

                View vi = adapter.GetView(0, null, this);
                if (vi != null)
                {
                    vi.Measure(0, 0);
                    height = vi.MeasuredHeight;
                    heightMeasureSpec = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);
                }
            }
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

		/// <summary>
		/// Swapping adapters carries the old items source and template id over to the new one.
		/// Assigning the same adapter again does nothing.
		/// </summary>
		public new MvxAdapter Adapter
		{
			get { return base.Adapter as MvxAdapter; }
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
				Adapter.ItemsSource = value;
				OnItemsSourceChanged();
			}
		}

		private bool _itemsSourceOverloaded;
		/// <summary>
		/// Records once that a non-null source has been assigned; later calls return at the flag.
		/// </summary>
		void OnItemsSourceChanged()
		{
			if (this.ItemsSource == null)
				return;
			
			if (_itemsSourceOverloaded)
				return;
			
			_itemsSourceOverloaded = true;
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
		/// Subscribes at most once. The handler reads ItemClick at click time, so replacing or
		/// clearing the command needs no new subscription.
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
		/// Uses the same one-time subscription as clicks and reads ItemLongClick when the long
		/// click fires.
		/// </summary>
		private void EnsureItemLongClickOverloaded()
		{
			if (_itemLongClickOverloaded)
				return;
			_itemLongClickOverloaded = true;
			base.ItemLongClick += (sender, args) => ExecuteCommandOnItem(ItemLongClick, args.Position);
		}

		/// <summary>
		/// Resolves the adapter's raw item at the position. It skips a null command, a null item,
		/// or an item the command refuses through CanExecute.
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
