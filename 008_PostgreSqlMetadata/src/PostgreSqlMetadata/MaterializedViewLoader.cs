/*
 * Reads materialized views (relkind 'm') for the requested oids. Each row becomes a model under
 * its schema, with the definition text from pg_get_viewdef, the tablespace name and the reloptions
 * parsed into a sorted property.
 */
using System.Collections.Generic;
using System.Data;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;

namespace PostgreSqlMetadata
{
  internal class MaterializedViewLoader : PgSqlObjectReader
  {
    public MaterializedViewLoader(IList<long> ids)
      : base("MaterializedView", ids)
    {
    }

    public override string GetQuery(string name)
    {
      SortedList<string, object> sortedList = new SortedList<string, object>();
      AddFilterParameter(sortedList);
      return DbForgeUtils.Format("\r\nSELECT\r\n  pc.relname,\r\n  pn.nspname,\r\n  pg_get_viewdef(pc.oid) AS definition,\r\n  pt.spcname,\r\n  pc.reloptions,\r\n  pc.oid\r\nFROM pg_class pc\r\n  LEFT JOIN pg_namespace pn ON pc.relnamespace = pn.oid\r\n  LEFT JOIN pg_tablespace pt ON pc.reltablespace = pt.oid\r\nWHERE pc.relkind = 'm' AND pc.oid IN ({filter});", sortedList);
    }

    public override void Read(IDataReader reader)
    {
      string schemaName = reader.GetString(1);
      PgSqlSchemaModel pgSqlSchemaModel = GetOrCreateSchema(schemaName);
      ObjectModelName objectModelName = new ObjectModelName(Context.NameConverter);
      objectModelName.Parts.Add("Schema", schemaName);
      objectModelName.Parts.Add("MaterializedView", reader.GetString(0));
      // The pg_class oid becomes ObjectId.
      PgSqlMaterializedViewModel pgSqlMaterializedViewModel = new PgSqlMaterializedViewModel(objectModelName, GetLocation())
      {
        ObjectId = reader.GetInt64(5),
        Parent = CreateLocalReference(pgSqlSchemaModel.Name, DbObjectType.Schema, null),
        ParentUID = pgSqlSchemaModel.UID,
        RootUID = pgSqlSchemaModel.UID
      };
      // The definition goes under property 5, the same property the function loader uses for
      // prosrc.
      pgSqlMaterializedViewModel.Properties.SetProperty(5, reader.GetString(2));
      pgSqlMaterializedViewModel.Properties.SetProperty(11, reader.GetString(3));
      SetSortedProperty(ParseOptionPairs(reader.GetString(4)), pgSqlMaterializedViewModel, 10);
      AddModel(pgSqlMaterializedViewModel, null);
    }
  }
}
