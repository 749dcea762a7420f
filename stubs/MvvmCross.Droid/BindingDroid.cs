// Stand-in for MvvmCross 3's Android binding layer (Cirrious.MvvmCross.Binding.Droid: binding contexts that inflate
// layouts, Android target bindings, the bindable adapter and list, grid, spinner and image views, layout attribute
// helpers), which can't be had here. There is no XML layout inflater and no MvxBind parser: layouts come from the
// Android stand-in's LayoutInflater, and bindings are the ones the code makes. A layout inflated for a view model
// reads its public properties once, as the layout's bindings do when the screen is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Bindings.Target;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.ResourceHelpers;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Plugins.DownloadCache;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Binding.Droid
{
    /// <summary>The Android defaults: a binding without For() binds an ICommand to the view's Click, a list's
    /// ItemsSource, an image's ImageUrl, a text view's Text; an EditText's Text is TwoWay unless told otherwise.</summary>
    public class MvxAndroidTargetBindingFactoryRegistry : MvxTargetBindingFactoryRegistry
    {
        public override string DefaultTargetName(object target, object sourceValue)
        {
            if (target == null)
                return null;
            var type = target.GetType();
            if (sourceValue is ICommand && MvxBindingReflection.FindEvent(type, "Click") != null)
                return "Click";
            if (MvxBindingReflection.FindProperty(type, "ItemsSource") != null)
                return "ItemsSource";
            if (target is MvxImageView)
                return "ImageUrl";
            if (target is TextView)
                return "Text";
            return null;
        }

        protected override MvxBindingMode DefaultModeFor(object target, string targetName)
        {
            return target is EditText && targetName == "Text" ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay;
        }
    }

    /// <summary>Turns a layout tag ("mc.XTextView", "Mvx.MvxListView" or a full class name) into a view class,
    /// using the namespace abbreviations and view assemblies that setup gives.</summary>
    public class MvxAndroidViewTypeResolver
    {
        readonly IDictionary<string, string> abbreviations;
        readonly IList<Assembly> viewAssemblies;

        public MvxAndroidViewTypeResolver(IDictionary<string, string> abbreviations, IEnumerable<Assembly> viewAssemblies)
        {
            this.abbreviations = new Dictionary<string, string>(abbreviations);
            this.viewAssemblies = viewAssemblies.Distinct().ToList();
        }

        public IDictionary<string, string> ViewNamespaceAbbreviations
        {
            get { return abbreviations; }
        }

        public Type Resolve(string tagName)
        {
            var dot = tagName.IndexOf('.');
            string expanded;
            if (dot > 0 && abbreviations.TryGetValue(tagName.Substring(0, dot), out expanded))
                tagName = expanded + tagName.Substring(dot);
            foreach (var assembly in viewAssemblies.Concat(new[] { typeof(MvxListView).Assembly, typeof(View).Assembly }))
            {
                var type = assembly.GetType(tagName);
                if (type != null)
                    return type;
            }
            return null;
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Droid.BindingContext
{
    public interface IMvxLayoutInflaterHolder
    {
        LayoutInflater LayoutInflater { get; }
    }

    public interface IMvxAndroidBindingContext : IMvxBindingContext, IMvxLayoutInflaterHolder
    {
        View BindingInflate(int resourceId, ViewGroup viewGroup);
        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    public interface IMvxAndroidBindingContextOwner : IMvxBindingContextOwner
    {
        new IMvxAndroidBindingContext BindingContext { get; set; }
    }

    /// <summary>A binding context that inflates layouts with its owner's layout inflater.</summary>
    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        readonly Context droidContext;
        readonly IMvxLayoutInflaterHolder layoutInflaterHolder;

        public MvxAndroidBindingContext(Context droidContext, IMvxLayoutInflaterHolder layoutInflaterHolder, object source = null)
            : base(source)
        {
            this.droidContext = droidContext;
            this.layoutInflaterHolder = layoutInflaterHolder;
        }

        public LayoutInflater LayoutInflater
        {
            get
            {
                var inflater = layoutInflaterHolder == null ? null : layoutInflaterHolder.LayoutInflater;
                if (inflater == null && droidContext != null)
                    inflater = LayoutInflater.From(droidContext);
                return inflater;
            }
        }

        public virtual View BindingInflate(int resourceId, ViewGroup viewGroup)
        {
            return BindingInflate(resourceId, viewGroup, viewGroup != null);
        }

        public virtual View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var inflater = LayoutInflater;
            if (inflater == null)
                throw new InvalidOperationException("No layout inflater: the view is not attached to a context yet");
            var view = inflater.Inflate(resourceId, viewGroup, attachToRoot);
            ReadViewModel(DataContext);
            return view;
        }

        /// <summary>What a layout's bindings do when the screen is drawn: each public property of the view model
        /// is read once, an exception in a getter ignored.</summary>
        public static void ReadViewModel(object viewModel)
        {
            if (!(viewModel is IMvxViewModel))
                return;
            foreach (var property in viewModel.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetGetMethod() == null || property.GetIndexParameters().Length != 0)
                    continue;
                try
                {
                    property.GetValue(viewModel, null);
                }
                catch (Exception)
                {
                }
            }
        }
    }

    public class MvxSimpleLayoutInflaterHolder : IMvxLayoutInflaterHolder
    {
        public MvxSimpleLayoutInflaterHolder(LayoutInflater layoutInflater)
        {
            LayoutInflater = layoutInflater;
        }

        public LayoutInflater LayoutInflater { get; set; }
    }

    public static class MvxAndroidBindingContextHelpers
    {
        public static View BindingInflate(this IMvxAndroidBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
        {
            return owner.BindingContext.BindingInflate(resourceId, viewGroup);
        }

        public static View BindingInflate(this IMvxAndroidBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            return owner.BindingContext.BindingInflate(resourceId, viewGroup, attachToRoot);
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Droid.Target
{
    /// <summary>Base of the Android target bindings that Setup registers for custom properties.</summary>
    public abstract class MvxAndroidTargetBinding : MvxConvertingTargetBinding
    {
        protected MvxAndroidTargetBinding(object target)
            : base(target)
        {
        }
    }

    /// <summary>"ItemSelected" on an MvxSpinner: the item under the selected position, both ways.</summary>
    public class MvxSpinnerSelectedItemBinding : MvxAndroidTargetBinding
    {
        object currentValue;

        public MvxSpinnerSelectedItemBinding(MvxSpinner spinner)
            : base(spinner)
        {
            spinner.ItemSelected += SpinnerItemSelected;
        }

        protected MvxSpinner Spinner
        {
            get { return (MvxSpinner)Target; }
        }

        void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = Spinner;
            if (spinner == null || spinner.Adapter == null)
                return;
            var newValue = spinner.Adapter.GetRawItem(e.Position);
            if (Equals(newValue, currentValue))
                return;
            currentValue = newValue;
            FireValueChanged(newValue);
        }

        protected override void SetValueImpl(object target, object value)
        {
            var spinner = (MvxSpinner)target;
            if (Equals(value, currentValue) || spinner.Adapter == null)
                return;
            var index = spinner.Adapter.GetPosition(value);
            if (index < 0)
            {
                Mvx.Trace("Spinner: value {0} is not among its items", value);
                return;
            }
            currentValue = value;
            spinner.SetSelection(index);
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.TwoWay; }
        }

        public override Type TargetType
        {
            get { return typeof(object); }
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                var spinner = Spinner;
                if (spinner != null)
                    spinner.ItemSelected -= SpinnerItemSelected;
            }
            base.Dispose(isDisposing);
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Droid.ResourceHelpers
{
    /// <summary>The Mvx layout attributes in the app's own Resource class (found beside Setup), read by reflection.</summary>
    public class MvxAndroidBindingResource
    {
        static MvxAndroidBindingResource instance;

        MvxAndroidBindingResource(Type styleable)
        {
            ListViewStylableGroupId = Read<int[]>(styleable, "MvxListView");
            ListItemTemplateId = Read<int>(styleable, "MvxListView_MvxItemTemplate");
            DropDownListItemTemplateId = Read<int>(styleable, "MvxListView_MvxDropDownItemTemplate");
        }

        /// <summary>Null until setup has registered the app's globals.</summary>
        public static MvxAndroidBindingResource Instance
        {
            get
            {
                if (instance != null)
                    return instance;
                IMvxAndroidGlobals globals;
                if (!Mvx.TryResolve(out globals) || globals.ExecutableAssembly == null)
                    return null;
                // If the app's Resource+Styleable class or one of its fields is missing, this stub
                // yields null or 0 and goes on. MvvmCross throws an MvxException when it cannot
                // find the app's Resource class. In this stub, a zero template id then makes the
                // adapter show plain text views.
                var styleable = globals.ExecutableAssembly.GetType(globals.ExecutableNamespace + ".Resource+Styleable");
                instance = new MvxAndroidBindingResource(styleable);
                return instance;
            }
        }

        public int[] ListViewStylableGroupId { get; private set; }
        public int ListItemTemplateId { get; private set; }
        public int DropDownListItemTemplateId { get; private set; }

        static T Read<T>(Type type, string name)
        {
            var field = type == null ? null : type.GetField(name, BindingFlags.Public | BindingFlags.Static);
            return field == null ? default(T) : (T)field.GetValue(null);
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Droid.Views
{
    public interface IMvxAdapter : ISpinnerAdapter, IListAdapter
    {
        int SimpleViewLayoutId { get; set; }
        IEnumerable ItemsSource { get; set; }
        int ItemTemplateId { get; set; }
        int DropDownItemTemplateId { get; set; }
        int GetPosition(object value);
        object GetRawItem(int position);
    }

    public static class MvxAttributeHelpers
    {
        public static int ReadListItemTemplateId(Context context, IAttributeSet attrs)
        {
            var resource = MvxAndroidBindingResource.Instance;
            return resource == null ? 0 : ReadAttributeValue(context, attrs, resource.ListViewStylableGroupId, resource.ListItemTemplateId);
        }

        public static int ReadDropDownListItemTemplateId(Context context, IAttributeSet attrs)
        {
            var resource = MvxAndroidBindingResource.Instance;
            return resource == null ? 0 : ReadAttributeValue(context, attrs, resource.ListViewStylableGroupId, resource.DropDownListItemTemplateId);
        }

        static int ReadAttributeValue(Context context, IAttributeSet attrs, int[] groupId, int requiredAttributeId)
        {
            if (context == null || attrs == null || groupId == null)
                return 0;
            var typedArray = context.ObtainStyledAttributes(attrs, groupId);
            try
            {
                return typedArray.GetResourceId(requiredAttributeId, 0);
            }
            finally
            {
                typedArray.Recycle();
            }
        }
    }

    public interface IMvxListItemView
    {
        int TemplateId { get; }
        object DataContext { get; set; }
    }

    /// <summary>An item's view: the item template inflated into a frame with its own binding context whose
    /// data context is the item.</summary>
    public class MvxListItemView : FrameLayout, IMvxListItemView, IMvxAndroidBindingContextOwner
    {
        public MvxListItemView(Context context, LayoutInflater layoutInflater, object dataContext, int templateId)
            : base(context)
        {
            TemplateId = templateId;
            BindingContext = new MvxAndroidBindingContext(context, new MvxSimpleLayoutInflaterHolder(layoutInflater), dataContext);
            Content = BindingContext.BindingInflate(templateId, this, false);
            if (Content != null)
                AddView(Content);
        }

        public int TemplateId { get; private set; }

        public View Content { get; private set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public IMvxAndroidBindingContext BindingContext { get; set; }

        IMvxBindingContext IMvxBindingContextOwner.BindingContext
        {
            get { return BindingContext; }
            set { BindingContext = (IMvxAndroidBindingContext)value; }
        }
    }

    /// <summary>An adapter over ItemsSource (an observable collection makes the list follow its changes); each
    /// item gets a view made from ItemTemplateId (or a text view showing the item when there is no template).</summary>
    public class MvxAdapter : BaseAdapter, IMvxAdapter
    {
        IEnumerable itemsSource;
        INotifyCollectionChanged observed;
        int itemTemplateId;
        int dropDownItemTemplateId;

        /// <summary>
        /// With no binding context given, this stub makes a fresh one that has no data context and
        /// no layout inflater holder. Its inflater therefore falls back to
        /// LayoutInflater.From(context). MvvmCross instead passes on the binding context of the
        /// layout currently being inflated, so the adapter shares that layout's inflater.
        /// </summary>
        public MvxAdapter(Context context)
            : this(context, null)
        {
        }

        public MvxAdapter(Context context, IMvxAndroidBindingContext bindingContext)
        {
            Context = context;
            BindingContext = bindingContext ?? new MvxAndroidBindingContext(context, null);
        }

        protected Context Context { get; private set; }

        protected IMvxAndroidBindingContext BindingContext { get; private set; }

        public int SimpleViewLayoutId { get; set; }

        [MvxSetToNullAfterBinding]
        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set { SetItemsSource(value); }
        }

        public int ItemTemplateId
        {
            get { return itemTemplateId; }
            set
            {
                if (itemTemplateId == value)
                    return;
                itemTemplateId = value;
                if (itemsSource != null)
                    NotifyDataSetChanged();
            }
        }

        public int DropDownItemTemplateId
        {
            get { return dropDownItemTemplateId; }
            set
            {
                if (dropDownItemTemplateId == value)
                    return;
                dropDownItemTemplateId = value;
                if (itemsSource != null)
                    NotifyDataSetChanged();
            }
        }

        protected virtual void SetItemsSource(IEnumerable value)
        {
            if (ReferenceEquals(itemsSource, value))
                return;
            if (observed != null)
                observed.CollectionChanged -= OnItemsSourceCollectionChanged;
            itemsSource = value;
            observed = value as INotifyCollectionChanged;
            if (observed != null)
                observed.CollectionChanged += OnItemsSourceCollectionChanged;
            NotifyDataSetChanged();
        }

        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyDataSetChanged();
        }

        public override int Count
        {
            get
            {
                if (itemsSource == null)
                    return 0;
                var collection = itemsSource as ICollection;
                return collection != null ? collection.Count : itemsSource.Cast<object>().Count();
            }
        }

        public int GetPosition(object value)
        {
            if (itemsSource == null)
                return -1;
            var list = itemsSource as IList;
            if (list != null)
                return list.IndexOf(value);
            var index = 0;
            foreach (var item in itemsSource)
            {
                if (Equals(item, value))
                    return index;
                index++;
            }
            return -1;
        }

        public object GetRawItem(int position)
        {
            if (itemsSource == null || position < 0)
                return null;
            var list = itemsSource as IList;
            if (list != null)
                return position < list.Count ? list[position] : null;
            return itemsSource.Cast<object>().Skip(position).FirstOrDefault();
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return new MvxJavaContainer(GetRawItem(position));
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetView(position, convertView, parent, ItemTemplateId);
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return GetView(position, convertView, parent, DropDownItemTemplateId);
        }

        protected virtual View GetView(int position, View convertView, ViewGroup parent, int templateId)
        {
            if (itemsSource == null)
            {
                Mvx.Trace("Adapter: GetView asked with no ItemsSource");
                return null;
            }
            return GetBindableView(convertView, GetRawItem(position), templateId);
        }

        protected virtual View GetBindableView(View convertView, object dataContext)
        {
            return GetBindableView(convertView, dataContext, ItemTemplateId);
        }

        protected virtual View GetBindableView(View convertView, object dataContext, int templateId)
        {
            if (templateId == 0)
                return GetSimpleView(convertView, dataContext);
            var viewToUse = convertView as IMvxListItemView;
            if (viewToUse != null && viewToUse.TemplateId == templateId)
            {
                viewToUse.DataContext = dataContext;
                return (View)viewToUse;
            }
            return CreateBindableView(dataContext, templateId);
        }

        /// <summary>
        /// SimpleViewLayoutId is stored but never read in this stub, so every item without a
        /// template becomes a bare TextView showing the item's ToString(), or empty text for null.
        /// MvvmCross instead inflates SimpleViewLayoutId, which defaults to Android's
        /// simple_list_item_1, when there is no view to reuse, and sets the text only when the
        /// resulting view is a TextView.
        /// </summary>
        protected virtual View GetSimpleView(View convertView, object dataContext)
        {
            var textView = convertView as TextView ?? new TextView(Context);
            textView.Text = dataContext == null ? string.Empty : dataContext.ToString();
            return textView;
        }

        protected virtual View CreateBindableView(object dataContext, int templateId)
        {
            return new MvxListItemView(Context, BindingContext.LayoutInflater, dataContext, templateId);
        }
    }

    /// <summary>A list over an IMvxAdapter: ItemsSource and ItemTemplateId go to the adapter; ItemClick runs
    /// with the clicked item.</summary>
    public class MvxListView : ListView
    {
        public MvxListView(Context context, IAttributeSet attrs)
            : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxListView(Context context, IAttributeSet attrs, IMvxAdapter adapter)
            : base(context, attrs)
        {
            if (adapter != null)
            {
                adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
                Adapter = adapter;
            }
            base.ItemClick += (sender, e) => ExecuteCommandOnItem(ItemClick, e.Position);
        }

        public new IMvxAdapter Adapter
        {
            get { return base.Adapter as IMvxAdapter; }
            set
            {
                var existing = Adapter;
                if (existing == value)
                    return;
                if (existing != null && value != null)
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
            get { return Adapter == null ? null : Adapter.ItemsSource; }
            set
            {
                if (Adapter != null)
                    Adapter.ItemsSource = value;
            }
        }

        public int ItemTemplateId
        {
            get { return Adapter == null ? 0 : Adapter.ItemTemplateId; }
            set
            {
                if (Adapter != null)
                    Adapter.ItemTemplateId = value;
            }
        }

        public new ICommand ItemClick { get; set; }

        protected virtual void ExecuteCommandOnItem(ICommand command, int position)
        {
            if (command == null || Adapter == null)
                return;
            var item = Adapter.GetRawItem(position);
            if (item == null || !command.CanExecute(item))
                return;
            command.Execute(item);
        }
    }

    /// <summary>A grid over an IMvxAdapter, like MvxListView.</summary>
    public class MvxGridView : GridView
    {
        public MvxGridView(Context context, IAttributeSet attrs)
            : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxGridView(Context context, IAttributeSet attrs, IMvxAdapter adapter)
            : base(context, attrs)
        {
            if (adapter != null)
            {
                adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
                Adapter = adapter;
            }
            base.ItemClick += (sender, e) => ExecuteCommandOnItem(ItemClick, e.Position);
        }

        public new IMvxAdapter Adapter
        {
            get { return base.Adapter as IMvxAdapter; }
            set
            {
                var existing = Adapter;
                if (existing == value)
                    return;
                if (existing != null && value != null)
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
            get { return Adapter == null ? null : Adapter.ItemsSource; }
            set
            {
                if (Adapter != null)
                    Adapter.ItemsSource = value;
            }
        }

        public int ItemTemplateId
        {
            get { return Adapter == null ? 0 : Adapter.ItemTemplateId; }
            set
            {
                if (Adapter != null)
                    Adapter.ItemTemplateId = value;
            }
        }

        public new ICommand ItemClick { get; set; }

        protected virtual void ExecuteCommandOnItem(ICommand command, int position)
        {
            if (command == null || Adapter == null)
                return;
            var item = Adapter.GetRawItem(position);
            if (item == null || !command.CanExecute(item))
                return;
            command.Execute(item);
        }
    }

    /// <summary>A spinner over an IMvxAdapter; its selection is bound through "ItemSelected".</summary>
    public class MvxSpinner : Spinner
    {
        public MvxSpinner(Context context, IAttributeSet attrs)
            : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxSpinner(Context context, IAttributeSet attrs, IMvxAdapter adapter)
            : base(context, attrs)
        {
            if (adapter != null)
            {
                adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
                adapter.DropDownItemTemplateId = MvxAttributeHelpers.ReadDropDownListItemTemplateId(context, attrs);
                Adapter = adapter;
            }
        }

        public new IMvxAdapter Adapter
        {
            get { return base.Adapter as IMvxAdapter; }
            set
            {
                var existing = Adapter;
                if (existing == value)
                    return;
                if (existing != null && value != null)
                {
                    value.ItemsSource = existing.ItemsSource;
                    value.ItemTemplateId = existing.ItemTemplateId;
                    value.DropDownItemTemplateId = existing.DropDownItemTemplateId;
                }
                base.Adapter = value;
            }
        }

        [MvxSetToNullAfterBinding]
        public IEnumerable ItemsSource
        {
            get { return Adapter == null ? null : Adapter.ItemsSource; }
            set
            {
                if (Adapter != null)
                    Adapter.ItemsSource = value;
            }
        }
    }

    /// <summary>An image view showing the picture at ImageUrl: an http address is fetched through the
    /// DownloadCache plugin (when loaded), a file path is read directly.</summary>
    public class MvxImageView : ImageView
    {
        string imageUrl;

        public MvxImageView(Context context)
            : base(context)
        {
        }

        public MvxImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public string ImageUrl
        {
            get { return imageUrl; }
            set
            {
                if (imageUrl == value)
                    return;
                imageUrl = value;
                Load(value);
            }
        }

        void Load(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                SetImageBitmap(null);
                return;
            }
            if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                Show(url, url);
                return;
            }
            IMvxFileDownloadCache cache;
            if (!Mvx.TryResolve(out cache))
                return;
            cache.RequestLocalFilePath(url, path => Show(url, path), error => Mvx.Trace("Image {0} not loaded: {1}", url, error.Message));
        }

        void Show(string url, string localPath)
        {
            if (imageUrl != url || !System.IO.File.Exists(localPath))
                return;
            var bitmap = BitmapFactory.DecodeFile(localPath);
            if (bitmap != null && imageUrl == url)
                SetImageBitmap(bitmap);
        }
    }
}
