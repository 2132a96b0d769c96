// Stand-in for the host IDE framework (Devart.Shell): registration side of the IoC container.
using System;

namespace Devart.Shell
{
    public interface IIocContainerBuilder
    {
        /// <summary>A new instance on every resolution.</summary>
        void Register<TImplementation, TService>() where TImplementation : TService;

        void Register<TImplementation, TService>(string key) where TImplementation : TService;

        /// <summary>One shared instance (the spelling is the host's).</summary>
        void RegisterSingletone<TImplementation, TService>() where TImplementation : TService;

        void RegisterSingletone<TImplementation, TService>(string key) where TImplementation : TService;

        IIocContainerBuilder CreateContainer(Guid id);

        bool IsRegistered<T>();
    }
}
