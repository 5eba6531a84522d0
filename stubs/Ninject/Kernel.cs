// Stand-in for the Ninject dependency-injection library, which no registry here serves: the members
// LanviRix calls (StandardKernel, IKernel, NinjectModule, Bind<T>().To<U>().InSingletonScope(), Load,
// Get<T>, GetAll<T>) with constructor injection of bound types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ninject.Modules;

namespace Ninject
{
    public interface IKernel
    {
        void Load(params INinjectModule[] modules);
        IBindingToSyntax<T> Bind<T>();
        object Get(Type service);
        IEnumerable<object> GetAll(Type service);
    }

    public interface IBindingToSyntax<T>
    {
        IBindingInSyntax To<TImplementation>() where TImplementation : T;
    }

    public interface IBindingInSyntax
    {
        void InSingletonScope();
        void InTransientScope();
    }

    public static class ResolutionExtensions
    {
        public static T Get<T>(this IKernel kernel) => (T)kernel.Get(typeof(T));

        public static IEnumerable<T> GetAll<T>(this IKernel kernel) => kernel.GetAll(typeof(T)).Cast<T>();
    }

    public class StandardKernel : IKernel
    {
        private class Binding : IBindingInSyntax
        {
            public Type Implementation;
            public bool Singleton;
            public object Instance;

            public void InSingletonScope() { Singleton = true; }

            public void InTransientScope() { Singleton = false; }
        }

        private class BindingBuilder<T> : IBindingToSyntax<T>
        {
            private readonly StandardKernel _kernel;

            public BindingBuilder(StandardKernel kernel) { _kernel = kernel; }

            public IBindingInSyntax To<TImplementation>() where TImplementation : T
            {
                var binding = new Binding { Implementation = typeof(TImplementation) };
                lock (_kernel._bindings)
                {
                    if (!_kernel._bindings.TryGetValue(typeof(T), out var list))
                        _kernel._bindings[typeof(T)] = list = new List<Binding>();
                    list.Add(binding);
                }
                return binding;
            }
        }

        private readonly Dictionary<Type, List<Binding>> _bindings = new Dictionary<Type, List<Binding>>();

        public StandardKernel(params INinjectModule[] modules)
        {
            Load(modules);
        }

        public void Load(params INinjectModule[] modules)
        {
            foreach (var module in modules)
            {
                module.OnLoad(this);
            }
        }

        public IBindingToSyntax<T> Bind<T>() => new BindingBuilder<T>(this);

        public object Get(Type service)
        {
            List<Binding> list;
            lock (_bindings) _bindings.TryGetValue(service, out list);
            if (list == null)
            {
                if (service.IsInterface || service.IsAbstract)
                    throw new InvalidOperationException("Error activating " + service.Name + ": no matching bindings are available.");
                return Create(service);
            }
            if (list.Count > 1)
                throw new InvalidOperationException("Error activating " + service.Name + ": more than one matching bindings are available.");
            return Resolve(list[0]);
        }

        public IEnumerable<object> GetAll(Type service)
        {
            List<Binding> list;
            lock (_bindings) _bindings.TryGetValue(service, out list);
            return (list ?? new List<Binding>()).Select(Resolve).ToList();
        }

        private object Resolve(Binding binding)
        {
            if (!binding.Singleton) return Create(binding.Implementation);
            lock (binding)
            {
                return binding.Instance ?? (binding.Instance = Create(binding.Implementation));
            }
        }

        private object Create(Type type)
        {
            // The constructor with the most parameters is always taken, even if its parameters
            // can't be resolved, while Ninject prefers a constructor it can satisfy.
            var constructor = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length).FirstOrDefault()
                ?? throw new InvalidOperationException("Error activating " + type.Name + ": no public constructor.");
            // Each parameter goes through Get with no cycle check, so two types that need each
            // other recurse until the stack overflows, where Ninject reports a cyclical
            // dependency; IEnumerable<T> parameters also get no multi-injection here.
            var arguments = constructor.GetParameters().Select(p => Get(p.ParameterType)).ToArray();
            return constructor.Invoke(arguments);
        }
    }
}

namespace Ninject.Modules
{
    public interface INinjectModule
    {
        void OnLoad(IKernel kernel);
    }

    public abstract class NinjectModule : INinjectModule
    {
        protected IKernel Kernel { get; private set; }

        public abstract void Load();

        public void OnLoad(IKernel kernel)
        {
            Kernel = kernel;
            Load();
        }

        protected IBindingToSyntax<T> Bind<T>() => Kernel.Bind<T>();
    }
}
