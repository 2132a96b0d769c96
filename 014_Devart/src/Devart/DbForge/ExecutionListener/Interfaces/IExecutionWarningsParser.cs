/*
 * Contract for a provider's warnings parser and the context it reads: script text, provider and
 * category ids, options, connection category service and server, with Database and IgnoreWarnings
 * also writable.
 */
using System;
using Devart.DbForge.SqlComplete;

namespace Devart.DbForge.ExecutionListener.Interfaces
{
    public interface IExecutionWarningsParser
    {
        void Parse(IParsingContext context);
    }

    public interface IParsingContext
    {
        string Text { get; }

        Guid ProviderId { get; }

        Guid CategoryId { get; }

        IExecutionWarningsOptions Options { get; }

        IConnectionCategoryService ConnectionCategoryService { get; }

		string Database { get; set; }

        string Server { get; }

        bool IgnoreWarnings { get; set; }
    }
}
