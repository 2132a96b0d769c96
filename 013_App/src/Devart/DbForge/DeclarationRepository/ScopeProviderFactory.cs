using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using Devart.Shell;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>Base of a provider's scope factory: the provider makes the scopes, the base answers the engine.</summary>
    public abstract class ScopeProviderFactory : IScopeProviderFactory
    {
        protected ScopeProviderFactory(IIocContainer container)
        {
            Container = container;
        }

        public IIocContainer Container { get; }

        protected abstract Guid ProviderId { get; }

        Guid IScopeProviderFactory.ProviderId => ProviderId;

        protected abstract BuiltInScopeProvider CreateBuiltInScopeProvider(IScopeSettings settings, Stream resource);

        protected abstract ScriptScopeProvider CreateScriptScopeProvider(IScriptScopeSettings settings);

        protected abstract ScopeProvider CreateServerScopeProvider(IServerScopeSettings settings);

        /// <summary>Format patterns ("DataSource:{0}") by the connection settings that fill them ("Host").</summary>
        protected abstract Dictionary<string, string> GetMonikerElementsMap(IServerInformation info);

        public ScopeProvider CreateServerScope(IServerScopeSettings settings) => CreateServerScopeProvider(settings);

        public ScopeProvider CreateBuiltInScope(IScopeSettings settings, Stream resource) => CreateBuiltInScopeProvider(settings, resource);

        public ScopeProvider CreateScriptScope(IScriptScopeSettings settings) => CreateScriptScopeProvider(settings);

        /// <summary>The patterns in map order, each filled from the connection string; settings it lacks are left out.</summary>
        public string GetCacheMoniker(IDataConnectionSupport connectionSupport)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionSupport.ConnectionString };
            var moniker = new StringBuilder();
            foreach (KeyValuePair<string, string> element in GetMonikerElementsMap(connectionSupport.ServerInformation))
            {
                if (builder.TryGetValue(element.Value, out object value))
                    moniker.AppendFormat(element.Key, value);
            }
            return moniker.ToString();
        }
    }
}
