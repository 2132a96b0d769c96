/*
 * Supplies PostgreSQL versions of the built-in, script and server scope providers to the base
 * factory, passing its container and the given settings to each. The factory identifies itself
 * through the PostgreSQL provider id. It also holds a map from moniker patterns to connection
 * setting names, filled once in the constructor and handed back for any server information.
 */
using Bk19FqJbYZdGvMjACh;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.DeclarationRepository.PostgreSql;
using Devart.Shell;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using yeS2XFi0l9LeNBx5OI;

namespace PgSqlScopeProviders
{
    internal class PgSqlScopeProviderFactory : ScopeProviderFactory
    {
        /// <summary>
        /// Keys are format patterns containing {0}, and values are connection setting names.
        /// Because Dictionary.Add throws on a duplicate key, each pattern can appear only once.
        /// </summary>
        private Dictionary<string, string> monikerElementsMap = new Dictionary<string, string>();

        protected override System.Guid ProviderId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]get
            {
                return Constants.PgSqlProviderId;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override BuiltInScopeProvider CreateBuiltInScopeProvider(IScopeSettings r, Stream s)
        {
            return new PgSqlBuiltInScopeProvider(base.Container, r, s);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override ScriptScopeProvider CreateScriptScopeProvider(IScriptScopeSettings r)
        {
            return new PgSqlScriptScopeProvider(base.Container, r);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override ScopeProvider CreateServerScopeProvider(IServerScopeSettings r)
        {
            // The server scope is served by a describer class rather than a class named as a
            // provider.
            return new PgSqlServerScopeDescriber(base.Container, r);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PgSqlScopeProviderFactory(IIocContainer r) : base(r)
        {
          this.monikerElementsMap.Add("DataSource:{0}", "Host");
          this.monikerElementsMap.Add("/User:{0}", "User Id");
          this.monikerElementsMap.Add(":{0}", "Port");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Dictionary<string, string> GetMonikerElementsMap(IServerInformation r)
        {
          // The argument is ignored, and the same dictionary instance is returned on every call,
          // so a caller that changes it changes it for all later callers.
          return this.monikerElementsMap;
        }
    }
}
