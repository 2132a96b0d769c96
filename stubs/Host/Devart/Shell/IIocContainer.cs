// Stand-in for the host IDE framework (Devart.Shell): the IoC container the parts resolve from.
using System;

namespace Devart.Shell
{
    public interface IIocContainer
    {
        /// <summary>The child container with this id (looked up in this container, then in its parents; made here when none has it).</summary>
        IIocContainer this[Guid id] { get; }

        T Resolve<T>(params object[] args);

        /// <summary>Resolves the registration under the key; when there is none, the key is the first constructor argument.</summary>
        T Resolve<T>(string key, params object[] args);

        bool IsRegistered<T>();

        IIocDependency<T> CreateDependency<T>();
    }
}
