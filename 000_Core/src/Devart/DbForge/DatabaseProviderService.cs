using System;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// The providers as their IoC registrations give them: a provider is the IDatabaseProvider of its container, and it
    /// makes its objects (IFactory) through the container's IDatabaseProviderObjectFactory.
    /// </summary>
    public class DatabaseProviderService : IDatabaseProviderService
    {
        private sealed class Provider : IDatabaseProvider, IFactory
        {
            private readonly IDatabaseProvider provider;
            private readonly IIocContainer container;

            public Provider(IDatabaseProvider provider, IIocContainer container)
            {
                this.provider = provider;
                this.container = container;
            }

            public Guid Id => provider.Id;

            public Guid ModuleId => provider.ModuleId;

            public string Name => provider.Name;

            public object CreateObject(string objectType) => container.Resolve<IDatabaseProviderObjectFactory>().CreateObject(objectType);
        }

        public IDatabaseProvider this[Guid providerId]
        {
            get
            {
                IIocContainer container = ServiceManager.GetContainer(providerId);
                if (!container.IsRegistered<IDatabaseProvider>())
                    return null;
                var provider = container.Resolve<IDatabaseProvider>();
                return provider as IFactory != null ? provider : new Provider(provider, container);
            }
        }
    }
}
