using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>What a provider runs around data changes of a table and which columns take inserted or updated values.</summary>
    public interface IDmlObjectHelper
    {
        /// <summary>Whether the statements run before the changes alter the session for good.</summary>
        bool PreDmlModifiesSessionIrreversibly { get; }

        IList<string> GetPreDmlStatements(IDbTable table, IList<int> sourceColumnOrdinals);

        IList<string> GetPostDmlStatements();

        bool CanInsertInto(IDbColumn column);

        bool CanUpdateColumn(IDbColumn column);
    }
}
