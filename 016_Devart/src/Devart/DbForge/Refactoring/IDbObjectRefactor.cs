using System;
using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>Finds what renaming an object changes in its dependent objects and makes the script for it (asynchronously).</summary>
    public interface IDbObjectRefactor
    {
        event EventHandler<GetEntriesDoneEventArgs> GetEntriesDone;

        event EventHandler<GenerateScriptDoneEventArgs> GenerateScriptDone;

        void GetEntriesAsync(IDbObject dbObject, string newName, bool allDatabases);

        void GetEntriesAsync(IDbObject dbObject, IDbObject localDbObject, bool allDatabases);

        void GenerateScriptAsync(IList<IDbObjectRefactorEntry> entries);

        void CancelAsync();
    }
}
