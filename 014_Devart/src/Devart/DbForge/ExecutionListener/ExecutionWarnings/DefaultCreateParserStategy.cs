/*
 * Gives each database provider its own warnings parser. CreateParser looks up the dependency
 * container registered for the provider ID and resolves IExecutionWarningsParser from it, so the
 * parser used depends only on what that provider's container registers.
 */
using System;
using Devart.DbForge.ExecutionListener.ExecutionWarnings.TypeWarnings.DDLWarnings;
using Devart.DbForge.ExecutionListener.ExecutionWarnings.TypeWarnings.OnDeleteWarnings;
using Devart.DbForge.ExecutionListener.ExecutionWarnings.TypeWarnings.UpdateWarnings;
using Devart.DbForge.ExecutionListener.ProviderImpl;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell;

namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
    /// <summary>
    /// Default strategy for the implementation of the ICreateParserStrategy.
    /// </summary>
    internal class DefaultCreateParserStategy : ICreateExecutionWarningsParserStrategy
    {
        public IExecutionWarningsParser CreateParser(Guid providerId)
        {
            return ServiceManager.GetContainer(providerId).Resolve<IExecutionWarningsParser>();
        }
    }
}
