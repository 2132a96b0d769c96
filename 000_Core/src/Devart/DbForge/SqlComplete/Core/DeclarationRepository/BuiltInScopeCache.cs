using System;
using System.Collections.Generic;
using System.IO;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete.Core.DeclarationRepository
{
    /// <summary>The built-in scope of each provider, read once from the resource <see cref="ResourceName"/> of its scope factory's assembly.</summary>
    public static class BuiltInScopeCache
    {
        public const string ResourceName = "BuiltInScope.xml";

        private static readonly Dictionary<Guid, ScopeProvider> scopes = new Dictionary<Guid, ScopeProvider>();

        public static ScopeProvider GetScope(IIocContainer container)
        {
            if (!container.IsRegistered<IScopeProviderFactory>())
                return null;
            var factory = container.Resolve<IScopeProviderFactory>();
            lock (scopes)
            {
                if (!scopes.TryGetValue(factory.ProviderId, out ScopeProvider scope))
                {
                    using (Stream resource = factory.GetType().Assembly.GetManifestResourceStream(ResourceName))
                    {
                        scope = factory.CreateBuiltInScope(new ScopeSettings(new Location(LocationType.Virtual, "BuiltIn", factory.ProviderId)), resource);
                        scope.Load();
                    }
                    scopes[factory.ProviderId] = scope;
                }
                return scope;
            }
        }
    }
}
