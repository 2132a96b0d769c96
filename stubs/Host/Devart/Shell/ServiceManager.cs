// Stand-in for the host IDE framework (Devart.Shell): the service locator of the host. This file holds its core
// (containers, features, services, discovery of the parts' [IocRegistration] classes); each further service the
// parts call lives in its own partial file ServiceManager.<Service>.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        private static readonly object sync = new object();
        private static IocContainer root = new IocContainer();
        private static FeaturesContainer features = new FeaturesContainer();
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public static IIocContainer Container => root;

        public static IFeaturesContainer Features => features;

        /// <summary>The container of a provider (or other id): a child of the root container.</summary>
        public static IIocContainer GetContainer(Guid id) => root[id];

        public static T GetService<T>() where T : class
        {
            T service = TryGetService<T>();
            if (service == null)
                throw new InvalidOperationException("The service " + typeof(T).FullName + " is not available");
            return service;
        }

        public static T TryGetService<T>() where T : class
        {
            lock (sync)
            {
                if (services.TryGetValue(typeof(T), out object service))
                    return (T)service;
            }
            return root.IsRegistered<T>() ? root.Resolve<T>() : null;
        }

        public static void RegisterService<T>(T service) where T : class
        {
            lock (sync)
                services[typeof(T)] = service;
        }

        /// <summary>Forgets every service, registration and feature (a new run of the host).</summary>
        public static void Reset()
        {
            lock (sync)
            {
                services.Clear();
                root = new IocContainer();
                features = new FeaturesContainer();
                loadedAssemblies.Clear();
            }
        }

        private static readonly List<Assembly> loadedAssemblies = new List<Assembly>();

        /// <summary>The part assemblies the host loaded, in load order.</summary>
        public static IList<Assembly> Assemblies
        {
            get { lock (sync) return loadedAssemblies.ToList(); }
        }

        /// <summary>Loads the assemblies beside the program (and the program itself).</summary>
        public static IList<Assembly> LoadPartAssemblies(Assembly program)
        {
            var result = new List<Assembly> { program };
            string folder = Path.GetDirectoryName(program.Location);
            foreach (string file in Directory.GetFiles(folder, "*.dll").OrderBy(f => f, StringComparer.Ordinal))
            {
                try
                {
                    Assembly assembly = Assembly.LoadFrom(file);
                    if (!result.Contains(assembly))
                        result.Add(assembly);
                }
                catch (BadImageFormatException)
                {
                }
                catch (FileLoadException)
                {
                }
            }
            return result;
        }

        public static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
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

        /// <summary>Runs the [IocRegistration] classes of the assemblies whose feature is available (features must be set first).</summary>
        public static void RegisterParts(IEnumerable<Assembly> assemblies)
        {
            foreach (Assembly assembly in assemblies)
            {
                lock (sync)
                {
                    if (loadedAssemblies.Contains(assembly))
                        continue;
                    loadedAssemblies.Add(assembly);
                }
                foreach (Type type in GetLoadableTypes(assembly).Where(t => !t.IsAbstract && typeof(IIocModuleRegistration).IsAssignableFrom(t)).OrderBy(t => t.FullName, StringComparer.Ordinal))
                {
                    var attribute = type.GetCustomAttribute<IocRegistrationAttribute>();
                    if (attribute == null || (attribute.Feature != null && !Features.IsAvailable(attribute.Feature)))
                        continue;
                    ((IIocModuleRegistration)Activator.CreateInstance(type, true)).Register(root);
                }
            }
        }
    }
}
