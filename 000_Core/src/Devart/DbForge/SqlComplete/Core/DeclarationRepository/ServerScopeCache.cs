using System.Collections.Generic;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete.Core.DeclarationRepository
{
    /// <summary>The server scopes read so far, one per connection moniker and database (read on first use).</summary>
    public static class ServerScopeCache
    {
        private static readonly Dictionary<string, ScopeProvider> scopes = new Dictionary<string, ScopeProvider>();

        public static ScopeProvider GetScope(IIocContainer container, IDataConnectionSupport connectionSupport)
        {
            if (connectionSupport == null || !container.IsRegistered<IScopeProviderFactory>())
                return null;
            var factory = container.Resolve<IScopeProviderFactory>();
            string moniker = factory.GetCacheMoniker(connectionSupport) + "/" + connectionSupport.Database;
            lock (scopes)
            {
                if (!scopes.TryGetValue(moniker, out ScopeProvider scope))
                {
                    var settings = new ScopeSettings(new Location(LocationType.Server, moniker, factory.ProviderId))
                    {
                        ConnectionSupport = connectionSupport,
                        UseConnectionPool = false
                    };
                    scope = factory.CreateServerScope(settings);
                    scope.Load();
                    scopes[moniker] = scope;
                }
                return scope;
            }
        }

        /// <summary>Forgets the scopes (they are read again on next use).</summary>
        public static void Clear()
        {
            lock (scopes)
                scopes.Clear();
        }
    }
}
