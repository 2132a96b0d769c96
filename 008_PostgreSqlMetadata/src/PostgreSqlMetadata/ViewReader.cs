/*
 * Loads PostgreSQL views into PgSqlViewModel objects, one per result row. GetQuery fills the
 * catalog template with version flags, so older servers get constants or NULL for missing columns.
 * Read names each view by schema and view name, links it to its schema, and stores its definition,
 * temporary flag, column-less flag and options before registering it with AddModel.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using System.Collections.Generic;
using System.Data;

namespace PostgreSqlMetadata
{
    internal class ViewReader : PgSqlObjectReader
    {
        public ViewReader(IList<long> ids)
          : base("View", ids)
        {
        }

        public override string GetQuery(string filter)
        {
            SortedList<string, object> values = new SortedList<string, object>();
            this.AddFilterParameter(values);
            // istemp is FALSE below 8040000, relistemp on mid versions, and relpersistence = 't'
            // on newer servers. no_schema_binding is true when the view has no attributes
            // (relnatts = 0). The oid is the last column, index 6.
            return DbForgeUtils.Format("\r\nSELECT\r\n  pc.relname,\r\n  pn.nspname,\r\n  pg_get_viewdef(pc.oid) AS definition,\r\n  {if(no_temp)}FALSE{elseif(no_persistance)}pc.relistemp{else}pc.relpersistence = 't'{endif} AS istemp,\r\n  {if(no_options)}NULL{else}pc.reloptions{endif},\r\n  pc.relnatts = 0 AS no_schema_binding,\r\n  pc.oid\r\nFROM pg_class pc\r\n  LEFT JOIN pg_namespace pn ON pc.relnamespace = pn.oid\r\nWHERE pc.relkind = 'v' AND pc.oid IN ({filter});", (IEnumerable<KeyValuePair<string, object>>) values, '{', '}');
        }

        public override void Read(IDataReader reader)
        {
            string str = reader.GetString(1);
            PgSqlSchemaModel pgSqlSchemaModel = this.GetOrCreateSchema(str);
            ObjectModelName name = new ObjectModelName(this.Context.NameConverter);
            name.Parts.Add("Schema", str);
            name.Parts.Add("View", reader.GetString(0));
            PgSqlViewModel pgSqlViewModel1 = new PgSqlViewModel(name, this.GetLocation());
            PgSqlViewModel pgSqlViewModel2 = pgSqlViewModel1;
            // The oid is read from index 6, the last column.
            pgSqlViewModel2.ObjectId = reader.GetInt64(6);
            pgSqlViewModel2.Parent = this.CreateLocalReference(((DbObjectModel) pgSqlSchemaModel).Name, DbObjectType.Schema, (string) null);
            pgSqlViewModel1.ParentUID = ((DbObjectModel) pgSqlSchemaModel).UID;
            pgSqlViewModel1.RootUID = ((DbObjectModel) pgSqlSchemaModel).UID;
            PgSqlViewModel model = pgSqlViewModel1;
            ((DbObjectModel) model).Properties.SetProperty<string>((byte) 5, reader.GetString(2));
            ((DbObjectModel) model).Properties.SetProperty<bool>((byte) 20, reader.GetBoolean(3));
            ((DbObjectModel) model).Properties.SetProperty<bool>((byte) 22, reader.GetBoolean(5));
            // reloptions is NULL before 9.2; ParseOptionPairs is only called when it is not NULL.
            if (!reader.IsDBNull(4))
                this.SetSortedProperty(this.ParseOptionPairs(reader.GetString(4)), (DbObjectModel) model, (byte) 21);
            this.AddModel(model, null);
        }

        protected override void AddFilterParameter(SortedList<string, object> values)
        {
            // Same thresholds as TableReader; the template tests no_temp before no_persistance, so
            // the oldest servers take the FALSE branch.
            values.Add("no_options", this.Context.ServerInfo.ServerVersionNumber < 9020000);
            values.Add("no_persistance", this.Context.ServerInfo.ServerVersionNumber < 9010000);
            values.Add("no_temp", this.Context.ServerInfo.ServerVersionNumber < 8040000);
            base.AddFilterParameter(values);
        }
    }
}
