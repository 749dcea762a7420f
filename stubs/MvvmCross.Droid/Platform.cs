// Stand-in for MvvmCross 3's Android setup (Cirrious.MvvmCross.Droid.Platform: MvxAndroidSetup and the setup
// singleton) and the app's globals (Cirrious.MvvmCross.Droid), which can't be had here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Core;
using Cirrious.CrossCore.Droid;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Droid.Views;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using Cirrious.MvvmCross.Binding.Droid;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Droid
{
    /// <summary>
    /// Builds and runs the app's Android setup. MvxAndroidSetup.Initialize registers services with
    /// Mvx in a fixed order. MvxAndroidSetupSingleton keeps one setup per process, found by
    /// reflection first among loaded assemblies that reference this one, then among those the entry
    /// assembly references, and it prefers a class named Setup that has a constructor taking a
    /// Context. The base Initialize reports its start and end to the singleton, so
    /// EnsureInitialized returns without running it again once it has started. MvxAndroidGlobals
    /// holds the context, namespace and assembly it is given.
    /// </summary>
    public class MvxAndroidGlobals : IMvxAndroidGlobals
    {
        public MvxAndroidGlobals(Context applicationContext, string executableNamespace, Assembly executableAssembly)
        {
            ApplicationContext = applicationContext;
            ExecutableNamespace = executableNamespace;
            ExecutableAssembly = executableAssembly;
        }

        public Context ApplicationContext { get; private set; }
        public string ExecutableNamespace { get; private set; }
        public Assembly ExecutableAssembly { get; private set; }
    }
}

namespace Cirrious.MvvmCross.Droid.Platform
{
    /// <summary>
    /// The app's Setup derives from this. Initialize runs, in this order: CreateDebugTrace; InitializePlatformServices
    /// (globals, the activity-on-top monitor, the view dispatcher); the bootstrap actions found in the view assemblies
    /// (each loads its plugin); CreateApp and the app's Initialize; the views lookup; the value converters found in the
    /// view assemblies and the app's assembly (by class name less "ValueConverter"); FillTargetFactories;
    /// ViewNamespaceAbbreviations; CreateViewPresenter; InitializeLastChance.
    /// </summary>
    public abstract class MvxAndroidSetup
    {
        protected MvxAndroidSetup(Context applicationContext)
        {
            ApplicationContext = applicationContext;
        }

        public Context ApplicationContext { get; private set; }

        public virtual void Initialize()
        {
            MvxAndroidSetupSingleton.SetupStarting(this);
            Mvx.RegisterSingleton<IMvxTrace>(CreateDebugTrace());
            InitializePlatformServices();

            var viewAssemblies = AndroidViewAssemblies.Distinct().ToList();
            new MvxBootstrapRunner().Run(viewAssemblies);

            var app = CreateApp();
            Mvx.RegisterSingleton<IMvxApplication>(app);
            app.Initialize();

            var appAssemblies = new[] { app.GetType().Assembly }.Concat(viewAssemblies).Distinct().ToList();
            Mvx.RegisterSingleton<IMvxViewsContainer>(new MvxViewsContainer(viewAssemblies, appAssemblies));

            var converters = MvxValueConverterRegistry.EnsureRegistered();
            foreach (var assembly in viewAssemblies.Concat(new[] { app.GetType().Assembly }).Distinct())
                converters.Fill(assembly);

            var registry = new MvxAndroidTargetBindingFactoryRegistry();
            FillTargetFactories(registry);
            Mvx.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(registry);
            Mvx.RegisterSingleton<IMvxTargetBindingFactory>(registry);
            Mvx.RegisterSingleton(new MvxAndroidViewTypeResolver(ViewNamespaceAbbreviations, viewAssemblies));

            Mvx.RegisterSingleton<IMvxAndroidViewPresenter>(CreateViewPresenter());

            InitializeLastChance();
            MvxAndroidSetupSingleton.SetupFinished(this);
        }

        protected virtual IMvxTrace CreateDebugTrace()
        {
            return new MvxDebugTrace();
        }

        protected virtual void InitializePlatformServices()
        {
            Mvx.RegisterSingleton<IMvxAndroidGlobals>(new MvxAndroidGlobals(ApplicationContext, GetType().Namespace, GetType().Assembly));
            var monitor = new MvxAndroidLifetimeMonitor();
            Mvx.RegisterSingleton<IMvxAndroidCurrentTopActivity>(monitor);
            Mvx.RegisterSingleton<IMvxAndroidActivityLifetimeListener>(monitor);
            Mvx.RegisterSingleton<IMvxViewDispatcher>(new MvxAndroidViewDispatcher());
        }

        protected abstract IMvxApplication CreateApp();

        /// <summary>A new dictionary on each read: "Mvx" names the bindable views' namespace.</summary>
        protected virtual IDictionary<string, string> ViewNamespaceAbbreviations
        {
            get { return new Dictionary<string, string> { { "Mvx", typeof(MvxListView).Namespace } }; }
        }

        /// <summary>A new list on each read: Setup's own assembly and the bindable views'.</summary>
        protected virtual IList<Assembly> AndroidViewAssemblies
        {
            get { return new List<Assembly> { GetType().Assembly, typeof(MvxListView).Assembly }; }
        }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
        }

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter()
        {
            return new MvxAndroidViewPresenter();
        }

        protected virtual void InitializeLastChance()
        {
        }
    }

    /// <summary>The one Setup of the process, made from the app's class derived from MvxAndroidSetup (the one
    /// named Setup first) and initialized once, whoever asks first: the splash screen, an activity, or a test.</summary>
    public class MvxAndroidSetupSingleton
    {
        static readonly object Sync = new object();
        static MvxAndroidSetupSingleton instance;
        MvxAndroidSetup setup;
        bool initializing;
        bool initialized;

        MvxAndroidSetupSingleton()
        {
        }

        public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
        {
            lock (Sync)
            {
                if (instance == null)
                    instance = new MvxAndroidSetupSingleton();
                if (instance.setup == null)
                    instance.setup = CreateSetup(applicationContext);
                return instance;
            }
        }

        public MvxAndroidSetup Setup
        {
            get { return setup; }
        }

        public void EnsureInitialized()
        {
            lock (Sync)
            {
                if (initialized || initializing)
                    return;
            }
            setup.Initialize();
        }

        internal static void SetupStarting(MvxAndroidSetup setup)
        {
            lock (Sync)
            {
                if (instance == null)
                    instance = new MvxAndroidSetupSingleton();
                instance.setup = setup;
                instance.initializing = true;
                instance.initialized = false;
            }
        }

        internal static void SetupFinished(MvxAndroidSetup setup)
        {
            lock (Sync)
            {
                instance.initializing = false;
                instance.initialized = true;
            }
        }

        static MvxAndroidSetup CreateSetup(Context applicationContext)
        {
            var type = FindSetupType(AppDomain.CurrentDomain.GetAssemblies());
            if (type == null)
            {
                var entry = Assembly.GetEntryAssembly();
                if (entry != null)
                    type = FindSetupType(LoadReferences(entry));
            }
            if (type == null)
                throw new MvxException("No Setup found: a class derived from MvxAndroidSetup with a constructor taking the application Context");
            return (MvxAndroidSetup)Activator.CreateInstance(type, applicationContext);
        }

        static Type FindSetupType(IEnumerable<Assembly> assemblies)
        {
            var stubName = typeof(MvxAndroidSetup).Assembly.GetName().Name;
            return assemblies
                .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(n => n.Name == stubName))
                .SelectMany(LoadableTypes)
                .Where(t => t.IsClass && !t.IsAbstract && typeof(MvxAndroidSetup).IsAssignableFrom(t))
                .Where(t => t.GetConstructor(new[] { typeof(Context) }) != null)
                .OrderBy(t => t.Name == "Setup" ? 0 : 1)
                .FirstOrDefault();
        }

        static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>The assemblies the entry assembly references, directly or not (an app's assembly is loaded
        /// only when first used).</summary>
        static IEnumerable<Assembly> LoadReferences(Assembly entry)
        {
            var seen = new HashSet<string>();
            var queue = new Queue<Assembly>();
            queue.Enqueue(entry);
            while (queue.Count > 0)
            {
                var assembly = queue.Dequeue();
                yield return assembly;
                foreach (var name in assembly.GetReferencedAssemblies())
                {
                    if (name.Name.StartsWith("System", StringComparison.Ordinal) || name.Name.StartsWith("Microsoft", StringComparison.Ordinal) || !seen.Add(name.Name))
                        continue;
                    Assembly loaded = null;
                    try
                    {
                        loaded = Assembly.Load(name);
                    }
                    catch (Exception)
                    {
                    }
                    if (loaded != null)
                        queue.Enqueue(loaded);
                }
            }
        }
    }
}
