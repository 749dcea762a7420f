// Stand-in for MvvmCross 3's Cirrious.CrossCore (IoC, tracing, colours, visibility), which can't be had here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Cirrious.CrossCore
{
    public static class Mvx
    {
        static readonly Dictionary<Type, Func<object>> Resolvers = new Dictionary<Type, Func<object>>();

        public static T Resolve<T>() where T : class
        {
            return (T)Resolve(typeof(T));
        }

        public static object Resolve(Type type)
        {
            Func<object> resolver;
            lock (Resolvers)
            {
                // An unregistered type throws InvalidOperationException here, where MvvmCross
                // throws its own MvxException.
                if (!Resolvers.TryGetValue(type, out resolver))
                    throw new InvalidOperationException("Failed to resolve type " + type.FullName);
            }
            return resolver();
        }

        public static void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            RegisterType(typeof(TInterface), typeof(TType));
        }

        public static void RegisterType(Type interfaceType, Type type)
        {
            lock (Resolvers) Resolvers[interfaceType] = () => IocConstruct(type);
        }

        public static void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
        {
            lock (Resolvers) Resolvers[typeof(TInterface)] = () => instance;
        }

        /// <summary>Each resolve calls the constructor function anew.</summary>
        public static void RegisterType<TInterface>(Func<TInterface> constructor) where TInterface : class
        {
            lock (Resolvers) Resolvers[typeof(TInterface)] = () => constructor();
        }

        /// <summary>Built through IoC on the first resolve, then shared.</summary>
        public static void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            RegisterLazySingleton(typeof(TInterface), new Lazy<object>(() => IocConstruct(typeof(TType))));
        }

        public static bool CanResolve<T>() where T : class
        {
            lock (Resolvers) return Resolvers.ContainsKey(typeof(T));
        }

        public static bool TryResolve<T>(out T resolved) where T : class
        {
            resolved = null;
            if (!CanResolve<T>())
                return false;
            resolved = Resolve<T>();
            return true;
        }

        internal static void RegisterLazySingleton(Type interfaceType, Lazy<object> instance)
        {
            lock (Resolvers) Resolvers[interfaceType] = () => instance.Value;
        }

        public static T IocConstruct<T>() where T : class
        {
            return (T)IocConstruct(typeof(T));
        }

        /// <summary>Builds the type through its first public constructor, resolving each parameter.</summary>
        public static object IocConstruct(Type type)
        {
            var constructor = type.GetConstructors().FirstOrDefault();
            if (constructor == null)
                throw new InvalidOperationException("No public constructor on " + type.FullName);
            var args = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            try
            {
                return constructor.Invoke(args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Writes straight to standard output and skips any registered IMvxTrace, whereas MvvmCross
        /// routes tagged traces through its trace service.
        /// </summary>
        public static void TaggedTrace(string tag, string message, params object[] args)
        {
            Console.WriteLine(tag + ": " + (args.Length == 0 ? message : string.Format(message, args)));
        }

        /// <summary>
        /// Likewise goes straight to standard error, not through the registered IMvxTrace as in
        /// MvvmCross.
        /// </summary>
        public static void TaggedError(string tag, string message, params object[] args)
        {
            Console.Error.WriteLine(tag + ": " + (args.Length == 0 ? message : string.Format(message, args)));
        }

        /// <summary>Diagnostics, warnings and errors go to the registered IMvxTrace, or to standard error when none is.</summary>
        public static void Trace(string message, params object[] args)
        {
            Write(Platform.MvxTraceLevel.Diagnostic, message, args);
        }

        public static void Warning(string message, params object[] args)
        {
            Write(Platform.MvxTraceLevel.Warning, message, args);
        }

        public static void Error(string message, params object[] args)
        {
            Write(Platform.MvxTraceLevel.Error, message, args);
        }

        static void Write(Platform.MvxTraceLevel level, string message, object[] args)
        {
            var text = args.Length == 0 ? message : string.Format(message, args);
            Platform.IMvxTrace trace;
            if (TryResolve(out trace))
                trace.Trace(level, "mvx", text);
            else if (level != Platform.MvxTraceLevel.Diagnostic)
                Console.Error.WriteLine("mvx: " + level + ": " + text);
        }
    }
}

namespace Cirrious.CrossCore.IoC
{
    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; private set; }
        public Type ImplementationType { get; private set; }
    }

    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string suffix)
        {
            return types.Where(t => t.Name.EndsWith(suffix));
        }

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));
        }

        /// <summary>One lazily built instance per implementation, shared by all of its interfaces.</summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                var instance = new Lazy<object>(() => Mvx.IocConstruct(pair.ImplementationType));
                foreach (var serviceType in pair.ServiceTypes)
                    Mvx.RegisterLazySingleton(serviceType, instance);
            }
        }
    }
}
