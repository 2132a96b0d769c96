using System;
using System.IO;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>Makes the scopes of one provider: server (catalog), built-in (resource) and script.</summary>
    public interface IScopeProviderFactory
    {
        Guid ProviderId { get; }

        ScopeProvider CreateServerScope(IServerScopeSettings settings);

        ScopeProvider CreateBuiltInScope(IScopeSettings settings, Stream resource);

        ScopeProvider CreateScriptScope(IScriptScopeSettings settings);

        /// <summary>The name a server scope is cached under: the connection settings the provider's map names.</summary>
        string GetCacheMoniker(IDataConnectionSupport connectionSupport);
    }
}
