using System;
using System.Collections.Generic;
using Devart.DbForge.SqlSearch;

namespace Devart.DbForge
{
    /// <summary>One search hit (the public members of <see cref="FindObjectResult"/>).</summary>
    public interface IFindObjectResult
    {
        string Name { get; }

        string Schema { get; }

        string Owner { get; }

        string OwnerObject { get; }

        string OwnerObjectType { get; }

        string ObjectType { get; }

        string FullName { get; }

        int MatchesCount { get; }

        int Position { get; set; }

        string MatchData { get; }

        IEnumerable<Tuple<int, string>> DDLMatches { get; }

        int ImageIndex { get; }

        bool IsInvalidObject { get; set; }

        string GenerateDDL();

        bool Drop();

        void Navigate();

        void NavigateToSource(ObjectSearchMode searchMode);

        void Edit(ObjectSearchMode searchMode);

        IDbObject CreateDbObject();
    }
}
