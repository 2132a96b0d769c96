using System.Collections.Generic;
using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge
{
    /// <summary>The readers run together against one database.</summary>
    public class ExecutionBatchNode
    {
        public ExecutionBatchNode(string database, IList<ServerScopeReader> readers)
        {
            Database = database;
            Readers = readers;
        }

        public string Database { get; }

        public IList<ServerScopeReader> Readers { get; }
    }
}
