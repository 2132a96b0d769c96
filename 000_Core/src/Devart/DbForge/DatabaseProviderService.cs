using System;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>The providers as their IoC registrations give them: the IDatabaseProvider of each provider's container.</summary>
    public class DatabaseProviderService : IDatabaseProviderService
    {
        public IDatabaseProvider this[Guid providerId]
        {
            get
            {
                IIocContainer container = ServiceManager.GetContainer(providerId);
                return container.IsRegistered<IDatabaseProvider>() ? container.Resolve<IDatabaseProvider>() : null;
            }
        }
    }
}
