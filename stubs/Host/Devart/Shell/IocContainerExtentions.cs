// Stand-in for the host IDE framework (Devart.Shell): resolution helpers (the spelling is the host's).
using System;

namespace Devart.Shell
{
    public static class IocContainerExtentions
    {
        public static T Resolve<T>(IIocContainer container, params object[] args) => container.Resolve<T>(args);

        /// <summary>Resolves through an IoC container, else asks the service provider for the service.</summary>
        public static T Resolve<T>(IServiceProvider provider, params object[] args) =>
            provider is IIocContainer container ? container.Resolve<T>(args) : (T)provider.GetService(typeof(T));
    }
}
