// Stand-in for MvvmCross 3's Cirrious.MvvmCross.ViewModels (view models, navigation, commands, app start),
// which can't be had here. Navigation is handed to the registered IMvxViewDispatcher.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;
using Cirrious.CrossCore;

namespace Cirrious.MvvmCross.ViewModels
{
    /// <summary>
    /// View models navigate by turning a target type and string values into an MvxViewModelRequest,
    /// or a close into a presentation hint, and handing it to the IMvxViewDispatcher resolved from
    /// Mvx on each call. MvxViewModelLoader builds the requested type through IoC, fills each
    /// public Init from the request's values by name, then calls Start. Values that are missing or
    /// can't be parsed become the type's default rather than an error.
    /// </summary>
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var body = property.Body as MemberExpression ?? (MemberExpression)((UnaryExpression)property.Body).Operand;
            RaisePropertyChanged(body.Member.Name);
        }

        public void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    public class MvxBundle : IMvxBundle
    {
        public MvxBundle(IDictionary<string, string> data = null)
        {
            Data = data ?? new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; private set; }
    }

    public abstract class MvxPresentationHint
    {
        protected MvxPresentationHint()
            : this(new MvxBundle())
        {
        }

        protected MvxPresentationHint(MvxBundle body)
        {
            Body = body;
        }

        protected MvxPresentationHint(IDictionary<string, string> hints)
            : this(new MvxBundle(hints))
        {
        }

        public MvxBundle Body { get; private set; }
    }

    public class MvxClosePresentationHint : MvxPresentationHint
    {
        public MvxClosePresentationHint(IMvxViewModel viewModelToClose)
        {
            ViewModelToClose = viewModelToClose;
        }

        public IMvxViewModel ViewModelToClose { get; private set; }
    }

    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType, IDictionary<string, string> parameterValues, IDictionary<string, string> presentationValues)
        {
            ViewModelType = viewModelType;
            ParameterValues = parameterValues ?? new Dictionary<string, string>();
            PresentationValues = presentationValues;
        }

        public Type ViewModelType { get; private set; }
        public IDictionary<string, string> ParameterValues { get; private set; }
        public IDictionary<string, string> PresentationValues { get; private set; }
    }

    /// <summary>Shows views for requests and applies presentation changes; registered by the platform.</summary>
    public interface IMvxViewDispatcher
    {
        bool ShowViewModel(MvxViewModelRequest request);
        bool ChangePresentation(MvxPresentationHint hint);
    }

    public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
    {
        protected bool ShowViewModel<TViewModel>(IMvxBundle parameterBundle = null, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel
        {
            return ShowViewModel(typeof(TViewModel), parameterBundle == null ? null : parameterBundle.Data, presentationBundle);
        }

        protected bool ShowViewModel<TViewModel>(IDictionary<string, string> parameterValues, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel
        {
            return ShowViewModel(typeof(TViewModel), parameterValues, presentationBundle);
        }

        protected bool ShowViewModel<TViewModel>(object parameterValuesObject, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel
        {
            var values = parameterValuesObject.GetType().GetProperties()
                .ToDictionary(p => p.Name, p => Convert.ToString(p.GetValue(parameterValuesObject), CultureInfo.InvariantCulture));
            return ShowViewModel(typeof(TViewModel), values, presentationBundle);
        }

        protected bool ShowViewModel(Type viewModelType, IDictionary<string, string> parameterValues, IMvxBundle presentationBundle = null)
        {
            var request = new MvxViewModelRequest(viewModelType, parameterValues, presentationBundle == null ? null : presentationBundle.Data);
            return Mvx.Resolve<IMvxViewDispatcher>().ShowViewModel(request);
        }

        protected bool Close(IMvxViewModel viewModel)
        {
            return ChangePresentation(new MvxClosePresentationHint(viewModel));
        }

        protected bool ChangePresentation(MvxPresentationHint hint)
        {
            return Mvx.Resolve<IMvxViewDispatcher>().ChangePresentation(hint);
        }
    }

    public interface IMvxViewModel
    {
        void Start();
    }

    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
        public virtual void Start()
        {
        }
    }

    /// <summary>
    /// Builds a requested view model through IoC, calls each public Init with the request's values matched to
    /// its parameters by name (a single complex parameter is filled property by property), then Start.
    /// </summary>
    public class MvxViewModelLoader
    {
        public IMvxViewModel LoadViewModel(MvxViewModelRequest request)
        {
            var viewModel = (IMvxViewModel)Mvx.IocConstruct(request.ViewModelType);
            var values = request.ParameterValues;
            foreach (var init in viewModel.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name == "Init" && !m.IsAbstract))
            {
                var parameters = init.GetParameters();
                object[] args;
                if (parameters.Length == 1 && !IsSimple(parameters[0].ParameterType))
                {
                    var complex = Activator.CreateInstance(parameters[0].ParameterType);
                    foreach (var property in complex.GetType().GetProperties().Where(p => p.CanWrite))
                        property.SetValue(complex, Read(values, property.Name, property.PropertyType));
                    args = new[] { complex };
                }
                else
                {
                    args = parameters.Select(p => Read(values, p.Name, p.ParameterType)).ToArray();
                }
                try
                {
                    init.Invoke(viewModel, args);
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
            }
            viewModel.Start();
            return viewModel;
        }

        static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal);
        }

        static object Read(IDictionary<string, string> values, string name, Type type)
        {
            var fallback = type.IsValueType ? Activator.CreateInstance(type) : null;
            string text;
            if (!values.TryGetValue(name, out text) || text == null)
                return fallback;
            try
            {
                if (type.IsEnum)
                    return Enum.Parse(type, text, true);
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                Mvx.TaggedTrace("MvxViewModelLoader", "Failed to read parameter {0} from '{1}'", name, text);
                return fallback;
            }
        }
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    public interface IMvxApplication
    {
        void Initialize();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        /// <summary>The concrete classes of this application's assembly that have a public constructor.</summary>
        protected IEnumerable<Type> CreatableTypes()
        {
            return GetType().Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && t.GetConstructors().Any());
        }

        protected void RegisterAppStart(IMvxAppStart appStart)
        {
            Mvx.RegisterSingleton<IMvxAppStart>(appStart);
        }
    }

    public class MvxCommand : ICommand
    {
        readonly Action execute;
        readonly Func<bool> canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        /// <summary>
        /// Nothing in this stub ever raises this event, and the class has no
        /// RaiseCanExecuteChanged, unlike MvvmCross, whose MvxCommand raises it from
        /// RaiseCanExecuteChanged; a bound control therefore never re-checks CanExecute after its
        /// first query.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute();
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                execute();
        }
    }

    public class MvxCommand<T> : ICommand
    {
        readonly Action<T> execute;

        public MvxCommand(Action<T> execute)
        {
            this.execute = execute;
        }

        /// <summary>
        /// As in the non-generic command, this event is never raised here, while MvvmCross raises
        /// it from RaiseCanExecuteChanged.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Always true in this stub, which takes no canExecute function, unlike MvvmCross, whose
        /// MvxCommand&lt;T&gt; accepts one and asks it here; Execute therefore runs for every
        /// parameter.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            execute(parameter == null ? default(T) : (T)parameter);
        }
    }
}
