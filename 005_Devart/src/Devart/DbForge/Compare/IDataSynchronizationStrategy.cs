using System.Collections.Generic;
using Devart.DbForge.Compare.Cache;

namespace Devart.DbForge.Compare
{
    /// <summary>Where a data synchronization's statements go: a script file, the target itself, or the action plan.</summary>
    public interface IDataSynchronizationStrategy
    {
        IDataConnectionSupport SourceConnectionSupport { get; set; }

        IDataConnectionSupport TargetConnectionSupport { get; set; }

        Devart.Shell.IOptionGroup Options { get; set; }

        void Initialize(IDataSerializer dataSerializer);

        void Begin();

        /// <summary>Takes one statement (with a comment saying what it does).</summary>
        void WriteStatement(string comment, string statement);

        void End(bool success);

        void DisableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap);

        void EnableObjects(string objectType, IDictionary<IDbTable, IList<IDbColumn>> tableKeyColumnsMap);
    }
}
