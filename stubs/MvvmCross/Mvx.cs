// Stand-in for MvvmCross: the static Mvx entry point and the IoC container.
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        /// <summary>
        /// In this stub the property has a setter and stays null until something assigns it; in
        /// MvvmCross it has no setter and returns the provider singleton.
        /// </summary>
        public static IMvxIoCProvider IoCProvider { get; set; }
    }
}

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        T Resolve<T>() where T : class;
        bool CanResolve<T>();
        void RegisterSingleton<T>(T instance);
        void RegisterSingleton<T>(Func<T> factory);
        void RegisterType<TFrom, TTo>() where TTo : class, TFrom;
        T IoCConstruct<T>();
        object IoCConstruct(Type type);
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();
        private readonly object _lock = new object();

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public bool CanResolve<T>() => CanResolve(typeof(T));

        public void RegisterSingleton<T>(T instance) => Register(typeof(T), () => instance);

        public void RegisterSingleton<T>(Func<T> factory)
        {
            var lazy = new Lazy<T>(factory);
            Register(typeof(T), () => lazy.Value);
        }

        public void RegisterType<TFrom, TTo>() where TTo : class, TFrom => Register(typeof(TFrom), () => IoCConstruct(typeof(TTo)));

        public T IoCConstruct<T>() => (T)IoCConstruct(typeof(T));

        public object IoCConstruct(Type type)
        {
            var ctor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType) || p.HasDefaultValue));
            if (ctor == null)
                throw new InvalidOperationException($"IoC: no constructor of {type.FullName} can be filled from the container");
            var args = ctor.GetParameters()
                .Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue)
                .ToArray();
            return ctor.Invoke(args);
        }

        private void Register(Type type, Func<object> factory)
        {
            lock (_lock)
                _factories[type] = factory;
        }

        private bool CanResolve(Type type)
        {
            lock (_lock)
                return _factories.ContainsKey(type);
        }

        private object Resolve(Type type)
        {
            Func<object> factory;
            lock (_lock)
            {
                // An unregistered type throws InvalidOperationException in this stub, where
                // MvvmCross throws its own MvxIoCResolveException.
                if (!_factories.TryGetValue(type, out factory))
                    throw new InvalidOperationException($"IoC: nothing registered for {type.FullName}");
            }
            return factory();
        }
    }
}
