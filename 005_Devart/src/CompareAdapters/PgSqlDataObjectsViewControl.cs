/*
 * Gives a table's schema name: its Owner when it has no model, otherwise the name of the model's
 * parent.
 */
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.Report;
using Devart.DbForge.Compare.Cache;

namespace CompareAdapters
{
  class PgSqlDataObjectsViewControl : DataObjectsViewControl
  {
    protected override string GetTableSchema(IDbTable table)
    {
      if (table.Model == null)
      {
        return table.Owner;
      }
      return table.Model.Parent.Name;
    }
  }
}
