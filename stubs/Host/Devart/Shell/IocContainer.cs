// Stand-in for the host IDE framework (Devart.Shell): a small IoC container. Registrations are keyed by service type
// and key; a child container (by Guid) falls back to its parent. Constructor arguments given to Resolve are matched
// by type; the resolving container and registered services fill the other parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Devart.Shell
{
    public class IocContainer : IIocContainer, IIocContainerBuilder, IServiceProvider
    {
        private sealed class Registration
        {
            public Type Implementation;
            public bool Singleton;
            public object Instance;
        }

        private readonly object sync = new object();
        private readonly IocContainer parent;
        private readonly Dictionary<Guid, IocContainer> children = new Dictionary<Guid, IocContainer>();
        private readonly Dictionary<Tuple<Type, string>, Registration> registrations = new Dictionary<Tuple<Type, string>, Registration>();

        public IocContainer(IocContainer parent = null)
        {
            this.parent = parent;
        }

        public IocContainer Parent => parent;

        public IIocContainer this[Guid id]
        {
            get
            {
                lock (sync)
                {
                    return FindChild(id) ?? (IocContainer)CreateContainer(id);
                }
            }
        }

        private IocContainer FindChild(Guid id)
        {
            lock (sync)
            {
                if (children.TryGetValue(id, out IocContainer child))
                    return child;
            }
            return parent?.FindChild(id);
        }

        public IIocContainerBuilder CreateContainer(Guid id)
        {
            lock (sync)
            {
                if (!children.TryGetValue(id, out IocContainer child))
                    children[id] = child = new IocContainer(this);
                return child;
            }
        }

        public void Register<TImplementation, TService>() where TImplementation : TService => Add(typeof(TService), null, typeof(TImplementation), false, null);

        public void Register<TImplementation, TService>(string key) where TImplementation : TService => Add(typeof(TService), key, typeof(TImplementation), false, null);

        public void RegisterSingletone<TImplementation, TService>() where TImplementation : TService => Add(typeof(TService), null, typeof(TImplementation), true, null);

        public void RegisterSingletone<TImplementation, TService>(string key) where TImplementation : TService => Add(typeof(TService), key, typeof(TImplementation), true, null);

        /// <summary>Registers a ready instance (used by the host for its own services).</summary>
        public void RegisterInstance<TService>(TService instance) => Add(typeof(TService), null, instance.GetType(), true, instance);

        private void Add(Type service, string key, Type implementation, bool singleton, object instance)
        {
            lock (sync)
                registrations[Tuple.Create(service, key)] = new Registration { Implementation = implementation, Singleton = singleton, Instance = instance };
        }

        private Registration Find(Type service, string key, out IocContainer owner)
        {
            for (owner = this; owner != null; owner = owner.parent)
            {
                lock (owner.sync)
                {
                    if (owner.registrations.TryGetValue(Tuple.Create(service, key), out Registration registration))
                        return registration;
                }
            }
            return null;
        }

        public bool IsRegistered<T>() => IsRegistered(typeof(T));

        public bool IsRegistered(Type service) => Find(service, null, out _) != null;

        public IIocDependency<T> CreateDependency<T>() => new Dependency<T>(this);

        public T Resolve<T>(params object[] args) => (T)Resolve(typeof(T), null, args ?? new object[0]);

        /// <summary>The registration of the service, or null when there is none.</summary>
        public object GetService(Type serviceType) => IsRegistered(serviceType) ? Resolve(serviceType, null, new object[0]) : null;

        public T Resolve<T>(string key, params object[] args)
        {
            if (Find(typeof(T), key, out _) != null)
                return (T)Resolve(typeof(T), key, args ?? new object[0]);
            return (T)Resolve(typeof(T), null, new object[] { key }.Concat(args ?? new object[0]).ToArray());
        }

        public object Resolve(Type service, string key, object[] args)
        {
            Registration registration = Find(service, key, out IocContainer owner);
            if (registration == null)
            {
                if (key == null && !service.IsAbstract && !service.IsInterface)
                    return Create(service, args);
                throw new InvalidOperationException("No registration for " + service.FullName + (key == null ? "" : " (key \"" + key + "\")"));
            }
            if (!registration.Singleton)
                return Create(registration.Implementation, args);
            lock (owner.sync)
            {
                if (registration.Instance == null)
                    registration.Instance = Create(registration.Implementation, args);
                return registration.Instance;
            }
        }

        private object Create(Type type, object[] args)
        {
            Exception failure = null;
            IEnumerable<ConstructorInfo> constructors = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(c => !c.IsPrivate)
                .OrderByDescending(c => c.GetParameters().Count(p => args.Any(a => a == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(a))))
                .ThenByDescending(c => c.GetParameters().Length);
            foreach (ConstructorInfo constructor in constructors)
            {
                object[] values = TryBind(constructor.GetParameters(), args);
                if (values == null)
                    continue;
                try
                {
                    return constructor.Invoke(values);
                }
                catch (TargetInvocationException e)
                {
                    failure = e.InnerException;
                    break;
                }
            }
            if (failure != null)
                throw new InvalidOperationException("Cannot create " + type.FullName + ": " + failure.Message, failure);
            throw new InvalidOperationException("No usable constructor of " + type.FullName);
        }

        private object[] TryBind(ParameterInfo[] parameters, object[] args)
        {
            var used = new bool[args.Length];
            var values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                int index = -1;
                for (int j = 0; j < args.Length && index < 0; j++)
                    if (!used[j] && args[j] != null && type.IsInstanceOfType(args[j]))
                        index = j;
                // A null argument fills the first reference parameter that nothing else fills (the container parameters take this container).
                bool isContainer = type == typeof(IIocContainer) || type == typeof(IIocContainerBuilder) || type == typeof(IocContainer);
                for (int j = 0; j < args.Length && index < 0 && !isContainer; j++)
                    if (!used[j] && args[j] == null && !type.IsValueType)
                        index = j;
                if (index >= 0)
                {
                    used[index] = true;
                    values[i] = args[index];
                }
                else if (type == typeof(IIocContainer) || type == typeof(IIocContainerBuilder) || type == typeof(IocContainer))
                    values[i] = this;
                else if (IsRegistered(type))
                    values[i] = Resolve(type, null, new object[0]);
                else if (parameters[i].HasDefaultValue)
                    values[i] = parameters[i].DefaultValue;
                else
                    return null;
            }
            return values;
        }

        private sealed class Dependency<T> : IIocDependency<T>
        {
            private readonly IocContainer container;
            private T value;
            private bool resolved;

            public Dependency(IocContainer container)
            {
                this.container = container;
            }

            public T Value
            {
                get
                {
                    if (!resolved)
                    {
                        value = container.Resolve<T>();
                        resolved = true;
                    }
                    return value;
                }
            }
        }
    }
}
