/*
 * Registers the PostgreSQL scope provider factory and the declaration renderer with the IoC
 * container. For the PgSql provider id, the factory supplies built-in, script and server scope
 * providers, plus a fixed map from moniker format patterns to connection property names.
 */
namespace Devart.DbForge.DeclarationRepository.PostgreSql
{
    using App.ForeignKeys;

    using Devart.Shell;

    /// <summary>
    /// Picked up as a module registration; both mappings bind a concrete type to the interface it
    /// is resolved by.
    /// </summary>
    [Devart.Shell.IocRegistration()]
    public class IocModuleRegistration : IIocModuleRegistration
    {
        public void Register(IIocContainerBuilder builder)
        {
            builder.Register<PgSqlScopeProviderFactory, IScopeProviderFactory>();
            builder.Register<DeclarationRenderer, IDeclarationRenderer>();
        }
    }
}

namespace App.ForeignKeys
{
    using System.Collections.Generic;
    using System.IO;

    using Devart.DbForge;
    using Devart.DbForge.DeclarationRepository;
    using Devart.DbForge.DeclarationRepository.PostgreSql;
    using Devart.Shell;

    internal class PgSqlScopeProviderFactory : ScopeProviderFactory
    {
        /// <summary>
        /// Maps moniker format patterns to the connection property names they display, for example
        /// "DataSource:{0}" to "Host".
        /// </summary>
        private readonly Dictionary<string, string> monikerItemsMap = new Dictionary<string, string>();

        public PgSqlScopeProviderFactory(IIocContainer container) : base(container)
        {
            monikerItemsMap.Add("DataSource:{0}", "Host");
            monikerItemsMap.Add("/User:{0}", "User Id");
            monikerItemsMap.Add(":{0}", "Port");
        }

        protected override System.Guid ProviderId
        {
            get
            {
                return Devart.DbForge.Constants.PgSqlProviderId;
            }
        }
        protected override BuiltInScopeProvider CreateBuiltInScopeProvider(IScopeSettings settings, Stream resource)
        {
            return new PgSqlBuiltInScopeProvider(base.Container, settings, resource);
        }

        protected override ScriptScopeProvider CreateScriptScopeProvider(IScriptScopeSettings settings)
        {
            return new DeclarationScopeProvider(base.Container, settings);
        }

        protected override ScopeProvider CreateServerScopeProvider(IServerScopeSettings settings)
        {
            return new PgSqlServerScopeDescriber(base.Container, settings);
        }

        /// <summary>
        /// The server information is ignored, and the same map instance is returned on every call.
        /// </summary>
        protected override Dictionary<string, string> GetMonikerElementsMap(IServerInformation info)
        {
            return monikerItemsMap;
        }
    }
}
