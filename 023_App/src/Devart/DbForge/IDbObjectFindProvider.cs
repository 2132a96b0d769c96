using System;
using System.Collections.Generic;
using Devart.DbForge.SqlSearch;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// Searches object names, object DDL and table data of a connection (the public members of
    /// <see cref="DbObjectFindProvider"/>).
    /// </summary>
    public interface IDbObjectFindProvider
    {
        event EventHandler OperationStart;

        event EventHandler<EventArgs<Boolean>> OperationStop;

        event DelegateAddItem AddResultItem;

        string FindWhat { get; set; }

        string NameFilter { get; set; }

        IDictionary<string, ICollection<string>> FindObjects { get; set; }

        string[] OwnerObjects { get; set; }

        FindOptions FindOptions { get; set; }

        List<string> FindTypes { get; set; }

        List<IFindObjectResult> Results { get; }

        IDataConnectionSupport ConnectionSupport { get; set; }

        bool CombineNameAndSource { get; set; }

        List<string> GetSearchObjectTypes(ObjectSearchMode mode);

        IList<string> GetAvailableDatabases();

        bool GetObjectsForDataSearch(string owner, IAsyncOperation asyncCallback, out IEnumerable<string> tables, out IEnumerable<string> views);

        void Initialize();

        string GetDisplayGroupNameByType(string groupType);

        string GetTypeGroupName(string typeName);

        bool IsSystemDatabase(string database);

        void StartSearch(ObjectSearchMode searchMode, bool firstOperation = true);

        void CancelOperation();
    }
}
