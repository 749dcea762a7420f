// Stand-in for MvvmCross 3's binding engine (Cirrious.MvvmCross.Binding: binding modes, code bindings built with
// CreateBindingSet().Bind().For().To(), source property paths, target bindings and their factory registry), which
// can't be had here. A binding really copies values: from the view model (listening to INotifyPropertyChanged along
// the whole path) to the target, and back on TwoWay.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.Bindings;
using Cirrious.MvvmCross.Binding.Bindings.Source;
using Cirrious.MvvmCross.Binding.Bindings.Target;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;

namespace Cirrious.MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneTime,
        OneWayToSource
    }

    /// <summary>Makes a value fit a property's type: platform values first (such as a visibility for a view),
    /// then text, enums and numbers.</summary>
    public static class MvxBindingValues
    {
        public static object Coerce(object value, Type targetType)
        {
            if (targetType == null || targetType == typeof(object))
                return value;
            if (value == null)
                return targetType.IsValueType && Nullable.GetUnderlyingType(targetType) == null ? Activator.CreateInstance(targetType) : null;
            if (targetType.IsInstanceOfType(value))
                return value;
            object converted;
            if (Cirrious.CrossCore.Droid.Converters.MvxNativeValueConversions.TryConvert(value, targetType, out converted))
                return converted;
            if (targetType == typeof(string))
                return System.Convert.ToString(value, CultureInfo.CurrentCulture);
            var underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;
            if (underlying.IsEnum)
                return value is string ? Enum.Parse(underlying, (string)value, true) : Enum.ToObject(underlying, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(underlying))
                return System.Convert.ChangeType(value, underlying, CultureInfo.CurrentCulture);
            return value;
        }
    }

    /// <summary>Reflection helpers shared by the binding engine: a property or event looked up from the most
    /// derived class down, so that members hidden with "new" resolve to the one the class itself declares.</summary>
    public static class MvxBindingReflection
    {
        const BindingFlags Declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        public static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var property = t.GetProperties(Declared).FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
                if (property != null)
                    return property;
            }
            return null;
        }

        public static EventInfo FindEvent(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var info = t.GetEvent(name, Declared);
                if (info != null)
                    return info;
            }
            return null;
        }

        /// <summary>A handler of the event's own delegate type that ignores its arguments and runs the action.</summary>
        public static Delegate CreateHandler(EventInfo eventInfo, Action action)
        {
            var invoke = eventInfo.EventHandlerType.GetMethod("Invoke");
            if (invoke == null || invoke.ReturnType != typeof(void))
                return null;
            var parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var body = Expression.Invoke(Expression.Constant(action));
            return Expression.Lambda(eventInfo.EventHandlerType, body, parameters).Compile();
        }

        /// <summary>The member names of a path expression such as vm => vm.Header.Title ("Header.Title").</summary>
        public static string GetPath(LambdaExpression expression)
        {
            var names = new List<string>();
            var current = expression.Body;
            while (true)
            {
                var unary = current as UnaryExpression;
                if (unary != null && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
                {
                    current = unary.Operand;
                    continue;
                }
                var member = current as MemberExpression;
                if (member != null)
                {
                    names.Insert(0, member.Member.Name);
                    if (member.Expression == null)
                        break;
                    current = member.Expression;
                    continue;
                }
                if (current is ParameterExpression)
                    break;
                throw new ArgumentException("Only property paths can be bound, not " + expression);
            }
            return string.Join(".", names);
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Attributes
{
    /// <summary>The target property is set back to null when its binding is cleared.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MvxSetToNullAfterBindingAttribute : Attribute
    {
    }
}

namespace Cirrious.MvvmCross.Binding.Bindings.Target
{
    public class MvxTargetChangedEventArgs : EventArgs
    {
        public MvxTargetChangedEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetType { get; }
        MvxBindingMode DefaultMode { get; }
        void SetValue(object value);
        event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
    }

    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        protected MvxTargetBinding(object target)
        {
            Target = target;
        }

        protected object Target { get; private set; }

        public abstract Type TargetType { get; }

        public virtual MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.OneWay; }
        }

        public abstract void SetValue(object value);

        public event EventHandler<MvxTargetChangedEventArgs> ValueChanged;

        /// <summary>Tells the binding that the view changed the value (used by TwoWay bindings).</summary>
        protected void FireValueChanged(object newValue)
        {
            var handler = ValueChanged;
            if (handler != null)
                handler(this, new MvxTargetChangedEventArgs(newValue));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing)
                Target = null;
        }
    }

    /// <summary>Sets the value through SetValueImpl; a failure is traced, not thrown into the view model.</summary>
    public abstract class MvxConvertingTargetBinding : MvxTargetBinding
    {
        protected MvxConvertingTargetBinding(object target)
            : base(target)
        {
        }

        public override void SetValue(object value)
        {
            var target = Target;
            if (target == null)
                return;
            try
            {
                SetValueImpl(target, MakeSafeValue(value));
            }
            catch (Exception e)
            {
                Mvx.Warning("Binding: failed to set {0} on {1}: {2}", value, target.GetType().Name, e.Message);
            }
        }

        protected virtual object MakeSafeValue(object value)
        {
            return value;
        }

        protected abstract void SetValueImpl(object target, object value);
    }

    /// <summary>A public property of the target. The target's event named after it ("TextChanged" for Text)
    /// reports changes made in the view.</summary>
    public class MvxPropertyInfoTargetBinding : MvxConvertingTargetBinding
    {
        readonly PropertyInfo property;
        readonly MvxBindingMode defaultMode;
        readonly EventInfo changedEvent;
        readonly Delegate changedHandler;
        readonly Func<object, Type, object> coerce;

        public MvxPropertyInfoTargetBinding(object target, PropertyInfo property, MvxBindingMode defaultMode, Func<object, Type, object> coerce)
            : base(target)
        {
            this.property = property;
            this.defaultMode = defaultMode;
            this.coerce = coerce;
            changedEvent = MvxBindingReflection.FindEvent(target.GetType(), property.Name + "Changed");
            if (changedEvent != null && property.CanRead)
            {
                changedHandler = MvxBindingReflection.CreateHandler(changedEvent, OnTargetChanged);
                if (changedHandler != null)
                    changedEvent.AddEventHandler(target, changedHandler);
            }
        }

        public PropertyInfo Property
        {
            get { return property; }
        }

        public override Type TargetType
        {
            get { return property.PropertyType; }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return defaultMode; }
        }

        void OnTargetChanged()
        {
            var target = Target;
            if (target != null)
                FireValueChanged(property.GetValue(target));
        }

        protected override object MakeSafeValue(object value)
        {
            return coerce == null ? value : coerce(value, property.PropertyType);
        }

        protected override void SetValueImpl(object target, object value)
        {
            if (!property.CanWrite)
                return;
            if (Equals(property.CanRead ? property.GetValue(target) : null, value) && value != null)
                return;
            property.SetValue(target, value);
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                var target = Target;
                if (target != null)
                {
                    if (changedHandler != null)
                        changedEvent.RemoveEventHandler(target, changedHandler);
                    if (property.CanWrite && property.GetCustomAttribute<MvxSetToNullAfterBindingAttribute>() != null)
                    {
                        try
                        {
                            property.SetValue(target, null);
                        }
                        catch (Exception e)
                        {
                            Mvx.Warning("Binding: failed to clear {0}: {1}", property.Name, e.Message);
                        }
                    }
                }
            }
            base.Dispose(isDisposing);
        }
    }

    /// <summary>An event of the target (such as a view's Click) that executes the bound ICommand.</summary>
    public class MvxEventCommandTargetBinding : MvxTargetBinding
    {
        readonly EventInfo eventInfo;
        readonly Delegate handler;
        ICommand command;

        public MvxEventCommandTargetBinding(object target, EventInfo eventInfo)
            : base(target)
        {
            this.eventInfo = eventInfo;
            handler = MvxBindingReflection.CreateHandler(eventInfo, OnEvent);
            if (handler != null)
                eventInfo.AddEventHandler(target, handler);
        }

        public override Type TargetType
        {
            get { return typeof(ICommand); }
        }

        public override void SetValue(object value)
        {
            command = value as ICommand;
        }

        void OnEvent()
        {
            var toExecute = command;
            if (toExecute != null && toExecute.CanExecute(null))
                toExecute.Execute(null);
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing && Target != null && handler != null)
                eventInfo.RemoveEventHandler(Target, handler);
            base.Dispose(isDisposing);
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxTargetBindingFactory
    {
        /// <summary>The binding for the named property or event of the target, or null when it has none.</summary>
        IMvxTargetBinding CreateBinding(object target, string targetName);
    }

    public interface IMvxTargetBindingFactoryRegistry : IMvxTargetBindingFactory
    {
        void AddOrOverwrite(Type targetType, string targetName, Func<object, IMvxTargetBinding> factory);

        /// <summary>The name bound when a binding gives no For(): depends on the target and the first value.</summary>
        string DefaultTargetName(object target, object sourceValue);
    }

    /// <summary>Custom factories by target class and name (the closest class wins), then a public property of
    /// that name, then an event of that name bound to an ICommand.</summary>
    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        readonly Dictionary<Tuple<Type, string>, Func<object, IMvxTargetBinding>> custom = new Dictionary<Tuple<Type, string>, Func<object, IMvxTargetBinding>>();

        public void AddOrOverwrite(Type targetType, string targetName, Func<object, IMvxTargetBinding> factory)
        {
            lock (custom) custom[Tuple.Create(targetType, targetName)] = factory;
        }

        public IMvxTargetBinding CreateBinding(object target, string targetName)
        {
            if (target == null || string.IsNullOrEmpty(targetName))
                return null;
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                Func<object, IMvxTargetBinding> factory;
                lock (custom)
                {
                    if (!custom.TryGetValue(Tuple.Create(type, targetName), out factory))
                        factory = null;
                }
                if (factory != null)
                    return factory(target);
            }
            var property = MvxBindingReflection.FindProperty(target.GetType(), targetName);
            if (property != null)
                return new MvxPropertyInfoTargetBinding(target, property, DefaultModeFor(target, targetName), Coerce);
            var eventInfo = MvxBindingReflection.FindEvent(target.GetType(), targetName);
            if (eventInfo != null)
                return new MvxEventCommandTargetBinding(target, eventInfo);
            return null;
        }

        public virtual string DefaultTargetName(object target, object sourceValue)
        {
            // This always gives null, so a binding without For() finds no target. MvvmCross uses
            // the default name registered for the view's class, such as Text for a TextView.
            return null;
        }

        protected virtual MvxBindingMode DefaultModeFor(object target, string targetName)
        {
            return MvxBindingMode.OneWay;
        }

        /// <summary>Makes a value fit the target property's type.</summary>
        protected virtual object Coerce(object value, Type targetType)
        {
            return MvxBindingValues.Coerce(value, targetType);
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Binders
{
    public static class MvxTargetBindingFactoryRegistryExtensions
    {
        /// <summary>Binding the name on a TView (or a subclass) makes its target binding with the factory.</summary>
        public static void RegisterCustomBindingFactory<TView>(this IMvxTargetBindingFactoryRegistry registry, string customName, Func<TView, IMvxTargetBinding> creator)
            where TView : class
        {
            registry.AddOrOverwrite(typeof(TView), customName, target => creator((TView)target));
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Bindings.Source
{
    /// <summary>A property path ("Header.Title") read from a root object. Every object along the path that
    /// raises PropertyChanged is listened to, so a change anywhere on the path is reported.</summary>
    public class MvxPathSource : IDisposable
    {
        readonly object root;
        readonly string[] path;
        readonly object[] owners;
        readonly PropertyChangedEventHandler[] handlers;

        public MvxPathSource(object root, string path)
        {
            this.root = root;
            // Only dots split the path, so an indexed step such as Items[0] finds no property.
            // MvvmCross also parses indexers in source paths.
            this.path = string.IsNullOrEmpty(path) ? new string[0] : path.Split('.');
            owners = new object[this.path.Length];
            handlers = new PropertyChangedEventHandler[this.path.Length];
            Rebuild(0);
        }

        public event EventHandler Changed;

        public string Path
        {
            get { return string.Join(".", path); }
        }

        /// <summary>The type of the last property on the path, or object when the path can't be followed.</summary>
        public Type ValueType
        {
            get
            {
                var property = LeafProperty();
                return property == null ? typeof(object) : property.PropertyType;
            }
        }

        /// <summary>False when an object along the path is null or lacks the property.</summary>
        public bool TryGetValue(out object value)
        {
            value = null;
            if (path.Length == 0)
            {
                value = root;
                return root != null;
            }
            var owner = owners[path.Length - 1];
            var property = LeafProperty();
            if (owner == null || property == null || !property.CanRead)
                return false;
            value = property.GetValue(owner);
            return true;
        }

        public bool TrySetValue(object value)
        {
            if (path.Length == 0)
                return false;
            var owner = owners[path.Length - 1];
            var property = LeafProperty();
            if (owner == null || property == null || !property.CanWrite)
                return false;
            property.SetValue(owner, MvxBindingValues.Coerce(value, property.PropertyType));
            return true;
        }

        PropertyInfo LeafProperty()
        {
            if (path.Length == 0)
                return null;
            var owner = owners[path.Length - 1];
            return owner == null ? null : MvxBindingReflection.FindProperty(owner.GetType(), path[path.Length - 1]);
        }

        void Rebuild(int fromLevel)
        {
            for (var i = fromLevel; i < path.Length; i++)
            {
                Unsubscribe(i);
                object owner;
                if (i == 0)
                {
                    owner = root;
                }
                else
                {
                    var parent = owners[i - 1];
                    var property = parent == null ? null : MvxBindingReflection.FindProperty(parent.GetType(), path[i - 1]);
                    owner = property == null || !property.CanRead ? null : property.GetValue(parent);
                }
                owners[i] = owner;
                var notifying = owner as INotifyPropertyChanged;
                if (notifying != null)
                {
                    var level = i;
                    handlers[i] = (sender, e) => OnPropertyChanged(level, e.PropertyName);
                    notifying.PropertyChanged += handlers[i];
                }
            }
        }

        void Unsubscribe(int level)
        {
            var notifying = owners[level] as INotifyPropertyChanged;
            if (notifying != null && handlers[level] != null)
                notifying.PropertyChanged -= handlers[level];
            handlers[level] = null;
            owners[level] = null;
        }

        void OnPropertyChanged(int level, string propertyName)
        {
            if (!string.IsNullOrEmpty(propertyName) && propertyName != path[level])
                return;
            Rebuild(level + 1);
            var handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            for (var i = 0; i < path.Length; i++)
                Unsubscribe(i);
            Changed = null;
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Bindings
{
    public interface IMvxBinding : IDisposable
    {
    }

    /// <summary>A binding whose source is read from the data context it is given.</summary>
    public interface IMvxUpdateableBinding : IMvxBinding
    {
        object DataContext { get; set; }
    }

    public class MvxBindingDescription
    {
        /// <summary>The target property or event; null lets the target's default decide.</summary>
        public string TargetName { get; set; }
        public string SourcePath { get; set; }
        public IMvxValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public MvxBindingMode Mode { get; set; }
    }

    /// <summary>Joins a source path of the data context to a target binding, in the binding's mode.</summary>
    public class MvxFullBinding : IMvxUpdateableBinding
    {
        readonly object target;
        readonly MvxBindingDescription description;
        readonly IMvxTargetBindingFactoryRegistry registry;
        readonly object sync = new object();
        IMvxTargetBinding targetBinding;
        MvxPathSource source;
        object dataContext;
        bool updatingTarget;
        bool updatingSource;
        bool disposed;

        public MvxFullBinding(object target, MvxBindingDescription description, IMvxTargetBindingFactoryRegistry registry)
        {
            this.target = target;
            this.description = description;
            this.registry = registry;
        }

        public object Target
        {
            get { return target; }
        }

        /// <summary>The bound property or event of the target (known once the binding has a data context).</summary>
        public string TargetName { get; private set; }

        public string SourcePath
        {
            get { return description.SourcePath ?? string.Empty; }
        }

        public IMvxTargetBinding TargetBinding
        {
            get { return targetBinding; }
        }

        public MvxBindingMode Mode
        {
            get
            {
                if (description.Mode != MvxBindingMode.Default)
                    return description.Mode;
                return targetBinding == null ? MvxBindingMode.OneWay : targetBinding.DefaultMode;
            }
        }

        public object DataContext
        {
            get { return dataContext; }
            set
            {
                lock (sync)
                {
                    if (disposed)
                        return;
                    dataContext = value;
                    if (source != null)
                        source.Dispose();
                    source = new MvxPathSource(value, description.SourcePath);
                    source.Changed += OnSourceChanged;
                    EnsureTargetBinding();
                }
                if (Mode != MvxBindingMode.OneWayToSource)
                    UpdateTargetFromSource();
            }
        }

        void EnsureTargetBinding()
        {
            if (targetBinding != null)
                return;
            var name = description.TargetName;
            if (string.IsNullOrEmpty(name))
            {
                object current;
                source.TryGetValue(out current);
                name = registry.DefaultTargetName(target, current);
            }
            TargetName = name;
            targetBinding = registry.CreateBinding(target, name);
            if (targetBinding == null)
            {
                Mvx.Warning("Binding: {0} has no bindable '{1}' (source {2})", target.GetType().Name, name ?? "(default)", SourcePath);
                return;
            }
            targetBinding.ValueChanged += OnTargetValueChanged;
        }

        void OnSourceChanged(object sender, EventArgs e)
        {
            var mode = Mode;
            if (updatingSource || mode == MvxBindingMode.OneTime || mode == MvxBindingMode.OneWayToSource)
                return;
            UpdateTargetFromSource();
        }

        /// <summary>Copies the source value (through the converter) to the target.</summary>
        public void UpdateTargetFromSource()
        {
            var currentTarget = targetBinding;
            var currentSource = source;
            if (currentTarget == null || currentSource == null)
                return;
            object value;
            if (!currentSource.TryGetValue(out value))
                return;
            if (description.Converter != null)
            {
                value = description.Converter.Convert(value, currentTarget.TargetType, description.ConverterParameter, CultureInfo.CurrentUICulture);
                if (value == MvxBindingConstant.UnsetValue)
                    return;
            }
            updatingTarget = true;
            try
            {
                currentTarget.SetValue(value);
            }
            finally
            {
                updatingTarget = false;
            }
        }

        void OnTargetValueChanged(object sender, MvxTargetChangedEventArgs e)
        {
            var mode = Mode;
            if (updatingTarget || (mode != MvxBindingMode.TwoWay && mode != MvxBindingMode.OneWayToSource))
                return;
            var currentSource = source;
            if (currentSource == null)
                return;
            var value = e.Value;
            if (description.Converter != null)
            {
                value = description.Converter.ConvertBack(value, currentSource.ValueType, description.ConverterParameter, CultureInfo.CurrentUICulture);
                if (value == MvxBindingConstant.UnsetValue)
                    return;
            }
            updatingSource = true;
            try
            {
                currentSource.TrySetValue(value);
            }
            catch (Exception ex)
            {
                Mvx.Warning("Binding: failed to write {0} back to {1}: {2}", value, SourcePath, ex.Message);
            }
            finally
            {
                updatingSource = false;
            }
        }

        public void Dispose()
        {
            lock (sync)
            {
                if (disposed)
                    return;
                disposed = true;
                if (source != null)
                    source.Dispose();
                source = null;
                if (targetBinding != null)
                {
                    targetBinding.ValueChanged -= OnTargetValueChanged;
                    targetBinding.Dispose();
                }
                targetBinding = null;
            }
        }
    }
}

namespace Cirrious.MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContext
    {
        event EventHandler DataContextChanged;
        object DataContext { get; set; }
        void RegisterBinding(object target, IMvxUpdateableBinding binding);
        void RegisterBindingsWithClearKey(object clearKey, IEnumerable<KeyValuePair<object, IMvxUpdateableBinding>> bindings);

        /// <summary>Clears the bindings registered under that clear key, or made on that target.</summary>
        void ClearBindings(object clearKeyOrTarget);

        void ClearAllBindings();
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    /// <summary>Holds a view's bindings and hands each of them the data context (the view model).</summary>
    public class MvxBindingContext : IMvxBindingContext
    {
        class Entry
        {
            public object Target;
            public object ClearKey;
            public IMvxUpdateableBinding Binding;
        }

        readonly List<Entry> entries = new List<Entry>();
        object dataContext;

        public MvxBindingContext(object dataContext = null)
        {
            this.dataContext = dataContext;
        }

        public event EventHandler DataContextChanged;

        public object DataContext
        {
            get { return dataContext; }
            set
            {
                dataContext = value;
                foreach (var entry in Snapshot())
                    entry.Binding.DataContext = value;
                var handler = DataContextChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        /// <summary>The live bindings of this context, in the order they were made.</summary>
        public IList<IMvxUpdateableBinding> Bindings
        {
            get { return Snapshot().Select(e => e.Binding).ToList(); }
        }

        public void RegisterBinding(object target, IMvxUpdateableBinding binding)
        {
            Add(target, null, binding);
        }

        public void RegisterBindingsWithClearKey(object clearKey, IEnumerable<KeyValuePair<object, IMvxUpdateableBinding>> bindings)
        {
            foreach (var pair in bindings)
                Add(pair.Key, clearKey, pair.Value);
        }

        void Add(object target, object clearKey, IMvxUpdateableBinding binding)
        {
            lock (entries) entries.Add(new Entry { Target = target, ClearKey = clearKey, Binding = binding });
            binding.DataContext = dataContext;
        }

        public void ClearBindings(object clearKeyOrTarget)
        {
            List<Entry> removed;
            lock (entries)
            {
                removed = entries.Where(e => Equals(e.ClearKey, clearKeyOrTarget) || ReferenceEquals(e.Target, clearKeyOrTarget)).ToList();
                entries.RemoveAll(removed.Contains);
            }
            foreach (var entry in removed)
                entry.Binding.Dispose();
        }

        public void ClearAllBindings()
        {
            List<Entry> removed;
            lock (entries)
            {
                removed = entries.ToList();
                entries.Clear();
            }
            foreach (var entry in removed)
                entry.Binding.Dispose();
        }

        List<Entry> Snapshot()
        {
            lock (entries) return entries.ToList();
        }
    }

    public interface IMvxApplicable
    {
        void Apply();
    }

    /// <summary>A set of bindings to one view model type, applied together.</summary>
    public interface IMvxFluentBindingDescriptionSet<TSource> : IMvxApplicable
    {
        MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget) where TChildTarget : class;
    }

    /// <summary>One binding in a set: Bind(target).For(target property).To(view-model path). Bind() on it starts
    /// the next binding of the same set, and Apply() on it applies the whole set.</summary>
    public class MvxFluentBindingDescription<TTarget, TSource> : IMvxApplicable where TTarget : class
    {
        readonly IMvxFluentBindingDescriptionSet<TSource> set;
        readonly IMvxBindingContextOwner owner;
        readonly TTarget target;
        readonly MvxBindingDescription description = new MvxBindingDescription();
        string converterName;
        object clearBindingKey;

        public MvxFluentBindingDescription(IMvxBindingContextOwner owner, TTarget target)
            : this(null, owner, target)
        {
        }

        public MvxFluentBindingDescription(IMvxFluentBindingDescriptionSet<TSource> set, IMvxBindingContextOwner owner, TTarget target)
        {
            this.set = set;
            this.owner = owner;
            this.target = target;
        }

        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget) where TChildTarget : class
        {
            if (set == null)
                throw new InvalidOperationException("This binding belongs to no binding set");
            return set.Bind(childTarget);
        }

        public void Apply()
        {
            if (set != null)
                set.Apply();
            else
                ApplyThis();
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetPropertyName)
        {
            description.TargetName = targetPropertyName;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetPropertyPath)
        {
            var path = MvxBindingReflection.GetPath(targetPropertyPath);
            description.TargetName = path.Substring(path.LastIndexOf('.') + 1);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(string sourcePropertyPath)
        {
            description.SourcePath = sourcePropertyPath;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty)
        {
            description.SourcePath = MvxBindingReflection.GetPath(sourceProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(string converterName, object converterParameter = null)
        {
            this.converterName = converterName;
            description.ConverterParameter = converterParameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IMvxValueConverter converter, object converterParameter = null)
        {
            converterName = null;
            description.Converter = converter;
            description.ConverterParameter = converterParameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> Mode(MvxBindingMode mode)
        {
            description.Mode = mode;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> OneWay()
        {
            return Mode(MvxBindingMode.OneWay);
        }

        public MvxFluentBindingDescription<TTarget, TSource> TwoWay()
        {
            return Mode(MvxBindingMode.TwoWay);
        }

        public MvxFluentBindingDescription<TTarget, TSource> OneTime()
        {
            return Mode(MvxBindingMode.OneTime);
        }

        public MvxFluentBindingDescription<TTarget, TSource> OneWayToSource()
        {
            return Mode(MvxBindingMode.OneWayToSource);
        }

        /// <summary>The binding can later be removed with BindingContext.ClearBindings(key).</summary>
        public MvxFluentBindingDescription<TTarget, TSource> WithClearBindingKey(object clearKey)
        {
            clearBindingKey = clearKey;
            return this;
        }

        internal void ApplyThis()
        {
            if (target == null)
            {
                Mvx.Warning("Binding: no target view for source {0}", description.SourcePath);
                return;
            }
            if (converterName != null)
            {
                IMvxValueConverterLookup lookup;
                description.Converter = Mvx.TryResolve(out lookup) ? lookup.Find(converterName) : null;
                if (description.Converter == null)
                    Mvx.Warning("Binding: value converter '{0}' not found; the value is bound unconverted", converterName);
            }
            IMvxTargetBindingFactoryRegistry registry;
            if (!Mvx.TryResolve(out registry))
                throw new InvalidOperationException("Bindings are made only after setup has registered the target binding factories");
            var binding = new MvxFullBinding(target, description, registry);
            var context = owner.BindingContext;
            if (clearBindingKey == null)
                context.RegisterBinding(target, binding);
            else
                context.RegisterBindingsWithClearKey(clearBindingKey, new[] { new KeyValuePair<object, IMvxUpdateableBinding>(target, binding) });
        }
    }

    public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource> : IMvxFluentBindingDescriptionSet<TSource>
        where TOwningTarget : class, IMvxBindingContextOwner
    {
        readonly TOwningTarget owner;
        readonly List<Action> pending = new List<Action>();

        public MvxFluentBindingDescriptionSet(TOwningTarget owner)
        {
            this.owner = owner;
        }

        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget) where TChildTarget : class
        {
            var description = new MvxFluentBindingDescription<TChildTarget, TSource>(this, owner, childTarget);
            pending.Add(description.ApplyThis);
            return description;
        }

        /// <summary>Makes the bindings described so far (each once).</summary>
        public void Apply()
        {
            var toApply = pending.ToList();
            pending.Clear();
            foreach (var apply in toApply)
                apply();
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TTarget, TSource> CreateBindingSet<TTarget, TSource>(this TTarget self)
            where TTarget : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TTarget, TSource>(self);
        }
    }
}
