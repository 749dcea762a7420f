// Stand-in for MvvmCross 3's Cirrious.CrossCore tracing, exceptions, bootstrap actions, plugin loading and the
// value-converter registry, which can't be had here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Plugins;

namespace Cirrious.CrossCore.Platform
{
    public enum MvxTraceLevel
    {
        Diagnostic,
        Warning,
        Error
    }

    public interface IMvxTrace
    {
        void Trace(MvxTraceLevel level, string tag, string message);
    }

    /// <summary>Diagnostics go to the debug output; warnings and errors to standard error.</summary>
    public class MvxDebugTrace : IMvxTrace
    {
        public void Trace(MvxTraceLevel level, string tag, string message)
        {
            if (level == MvxTraceLevel.Diagnostic)
                System.Diagnostics.Debug.WriteLine(tag + ": " + message);
            else
                Console.Error.WriteLine(tag + ": " + level + ": " + message);
        }
    }
}

namespace Cirrious.CrossCore.Exceptions
{
    public class MvxException : Exception
    {
        public MvxException(string message)
            : base(message)
        {
        }

        public MvxException(string messageFormat, params object[] args)
            : base(string.Format(messageFormat, args))
        {
        }

        public MvxException(Exception innerException, string messageFormat, params object[] args)
            : base(string.Format(messageFormat, args), innerException)
        {
        }
    }
}

namespace Cirrious.CrossCore.Plugins
{
    /// <summary>An action run once while the platform sets up, found by its type in the view assemblies.</summary>
    public interface IMvxBootstrapAction
    {
        void Run();
    }

    public interface IMvxPluginLoader
    {
        void EnsureLoaded();
    }

    /// <summary>Declared in the app (one class per plugin) so that setup loads that plugin.</summary>
    public class MvxPluginBootstrapAction<TLoader> : IMvxBootstrapAction where TLoader : IMvxPluginLoader, new()
    {
        public virtual void Run()
        {
            MvxPluginManager.EnsurePluginLoaded<TLoader>();
        }
    }

    public static class MvxPluginManager
    {
        static readonly HashSet<Type> Loaded = new HashSet<Type>();

        /// <summary>Runs the loader once per process; a plugin's registrations stay in the IoC container.</summary>
        public static void EnsurePluginLoaded<TLoader>() where TLoader : IMvxPluginLoader, new()
        {
            lock (Loaded)
            {
                if (!Loaded.Add(typeof(TLoader)))
                    return;
            }
            new TLoader().EnsureLoaded();
            Mvx.Trace("Loaded plugin {0}", typeof(TLoader).Namespace);
        }
    }
}

namespace Cirrious.CrossCore.Core
{
    /// <summary>Finds every concrete IMvxBootstrapAction in the given assemblies and runs each once.</summary>
    public class MvxBootstrapRunner
    {
        public virtual void Run(IEnumerable<Assembly> assemblies)
        {
            var types = assemblies.Distinct()
                .SelectMany(a => a.GetTypes())
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && typeof(IMvxBootstrapAction).IsAssignableFrom(t))
                .Where(t => t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.FullName, StringComparer.Ordinal);
            foreach (var type in types)
            {
                var action = (IMvxBootstrapAction)Activator.CreateInstance(type);
                action.Run();
            }
        }
    }
}

namespace Cirrious.CrossCore.Converters
{
    public interface IMvxValueConverterLookup
    {
        IMvxValueConverter Find(string converterName);
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
    }

    /// <summary>Converters by name; one registry is shared through IoC by plugins and the binding layer.</summary>
    public class MvxValueConverterRegistry : IMvxValueConverterLookup, IMvxValueConverterRegistry
    {
        readonly Dictionary<string, IMvxValueConverter> converters = new Dictionary<string, IMvxValueConverter>();

        public IMvxValueConverter Find(string converterName)
        {
            IMvxValueConverter converter;
            lock (converters)
                return converterName != null && converters.TryGetValue(converterName, out converter) ? converter : null;
        }

        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
            lock (converters) converters[name] = converter;
        }

        /// <summary>Registers each concrete converter with a public parameterless constructor under its
        /// class name less the "ValueConverter" suffix.</summary>
        public void Fill(Assembly assembly)
        {
            var types = assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && typeof(IMvxValueConverter).IsAssignableFrom(t))
                .Where(t => t.GetConstructor(Type.EmptyTypes) != null);
            foreach (var type in types)
            {
                var name = type.Name;
                if (name.EndsWith("ValueConverter", StringComparison.Ordinal))
                    name = name.Substring(0, name.Length - "ValueConverter".Length);
                AddOrOverwrite(name, (IMvxValueConverter)Activator.CreateInstance(type));
            }
        }

        /// <summary>The registry in the IoC container, made and registered on first use.</summary>
        public static MvxValueConverterRegistry EnsureRegistered()
        {
            IMvxValueConverterRegistry existing;
            if (Mvx.TryResolve(out existing) && existing is MvxValueConverterRegistry)
                return (MvxValueConverterRegistry)existing;
            var registry = new MvxValueConverterRegistry();
            Mvx.RegisterSingleton<IMvxValueConverterRegistry>(registry);
            Mvx.RegisterSingleton<IMvxValueConverterLookup>(registry);
            return registry;
        }
    }
}
