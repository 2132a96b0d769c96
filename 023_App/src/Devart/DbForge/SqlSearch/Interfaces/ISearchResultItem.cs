/*
 * Describes one found database object: its imaged name, schema, database and type, and a settable
 * position. It also tests dependency and offers navigation, edit, drop, DDL, object and data-table
 * access.
 */
using System.Data;

using Devart.DbForge;

namespace Devart.DbForge.SqlSearch.Interfaces
{
    using UI;

    interface ISearchResultItem
    {
        ImagedValue Name { get; }
        string Schema { get; }
        string Database { get; }
        string DisplayObjectType { get; }
        string ObjectType { get; }
        bool CanBeDropped { get; }
        int Position { get; set; }

        bool IsDependent(ISearchResultItem item);

        void Navigate();
        void NavigateToSource();
        void Edit();
        bool Drop();
        string GetDdlObject();
        IDbObject GetDbObject();
        DataTable GetDataTable();
    }
}
