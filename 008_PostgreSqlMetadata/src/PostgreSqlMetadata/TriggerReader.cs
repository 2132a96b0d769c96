/*
 * Loads PostgreSQL triggers into PgSqlTriggerModel objects. BeforeFetch indexes already-loaded
 * tables and views by "schema.name". Read builds one trigger per row, sets its parent to its
 * table, and creates a placeholder table model when the table is not in that index. It then
 * attaches references to the trigger function, to any referenced table and to the event columns.
 * Event columns are stored by attribute number and are renamed later by a column reader keyed on
 * the table oid saved here.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PostgreSqlMetadata
{
    internal class TriggerReader : PgSqlObjectReader
    {
        /// <summary>
        /// Keyed by "schema.name" from GetQualifiedName; holds loaded tables, views, and the
        /// placeholders created by ReadTableAndRegisterIfNeed.
        /// </summary>
        private readonly SortedList<string, IDbObjectModel> _knownTables;

        public TriggerReader(IList<long> ids)
          : base("Trigger", ids)
        {
            this._knownTables = new SortedList<string, IDbObjectModel>(ids.Count);
        }

        public override void BeforeFetch()
        {
            base.BeforeFetch();
            if (this.Context.GetCollection((IServerReader) this, DbObjectType.Table) is ListModelCollection collection)
            {
                // Views go into the same index as tables, since a trigger can be defined on
                // either.
                foreach (IDbObjectModel dbObjectModel in collection)
                    this._knownTables.Add(this.GetQualifiedName(dbObjectModel), dbObjectModel);
            }
            if (!(this.Context.GetCollection((IServerReader) this, DbObjectType.View) is ListModelCollection collection1))
                return;
            foreach (IDbObjectModel dbObjectModel in collection1)
                this._knownTables.Add(this.GetQualifiedName(dbObjectModel), dbObjectModel);
        }

        public override string GetQuery(string filter)
        {
            SortedList<string, object> values = new SortedList<string, object>();
            this.AddFilterParameter(values);
            // The query decodes tgtype bits: 1 means row level, 2 means before, 64 means instead
            // of, and the 111100 mask keeps the event bits. For example, tgtype 7 gives timing
            // 'before', events 4 and eachrow true. The WHEN condition is cut out of
            // pg_get_triggerdef with the cond_expr pattern, and SUBSTRING returns its capture
            // group.
            return DbForgeUtils.Format("\r\nSELECT\r\n  pt.tgname,\r\n  pc.relname,\r\n  pn.nspname,\r\n  CASE WHEN (pt.tgtype & b'1000000'::INT)::BOOL THEN 'instead of' WHEN (pt.tgtype & b'10'::INT)::BOOL THEN 'before' ELSE 'after' END AS timing,\r\n  pt.tgtype & b'111100'::INT AS events,\r\n  (pt.tgtype & 1)::BOOL AS eachrow,\r\n  pp.proname,\r\n  ppn.nspname,\r\n  ENCODE(pt.tgargs, 'escape'),\r\n  pt.tgattr::TEXT,\r\n  pt.oid,\r\n  pt.tgrelid,\r\n  {if(no_internal)}pt.tgisconstraint{else}pt.tgconstraint <> 0{endif} AS isconstraint,\r\n  pt.tgdeferrable,\r\n  pt.tginitdeferred,\r\n  {if(no_referencing)}NULL{else}pt.tgoldtable{endif},\r\n  {if(no_referencing)}NULL{else}pt.tgnewtable{endif},\r\n  {if(no_condition)}NULL{else}CASE pt.tgqual IS NOT NULL\r\n    WHEN TRUE THEN SUBSTRING(pg_get_triggerdef(pt.oid) FROM '{cond_expr}')\r\n    ELSE NULL\r\n  END{endif} AS condition,\r\n  rpc.relname,\r\n  rpn.nspname\r\nFROM pg_trigger pt\r\n  LEFT JOIN pg_class pc ON pc.oid = pt.tgrelid\r\n  LEFT JOIN pg_namespace pn ON pn.oid = pc.relnamespace\r\n  LEFT JOIN pg_proc pp ON pt.tgfoid = pp.oid\r\n  LEFT JOIN pg_namespace ppn ON ppn.oid = pp.pronamespace\r\n  LEFT JOIN pg_class rpc ON rpc.oid = pt.tgconstrrelid\r\n  LEFT JOIN pg_namespace rpn ON rpn.oid = rpc.relnamespace\r\nWHERE pt.oid IN ({filter});", (IEnumerable<KeyValuePair<string, object>>) values, '{', '}');
        }

        public override void Read(IDataReader reader)
        {
            ObjectModelName name = new ObjectModelName(this.Context.NameConverter);
            name.Parts.Add("Trigger", reader.GetString(0));
            PgSqlSchemaModel pgSqlSchemaModel = this.GetOrCreateSchema(reader.GetString(2));
            // The table reference, plus a placeholder table model if one is needed, is resolved
            // before the trigger model is built.
            IDbObjectReference dbObjectReference = this.ReadTableAndRegisterIfNeed(reader, (IDbObjectModel) pgSqlSchemaModel);
            PgSqlTriggerModel model = new PgSqlTriggerModel(name, this.GetLocation());
            // ExecutionEvents wraps the event mask from column 4 in a one-word BitSet.
            PgSqlTriggerModel triggerModel = model;
            ((TriggerModel) triggerModel).ExecutionEvents = (TriggerEvent) new PgSqlTriggerEvent(new Devart.Shell.Common.BitSet(new ulong[1]
            {
                (ulong) reader.GetInt16(4)
            }));
            ((TriggerModel) triggerModel).ExecutionTime = reader.GetString(3);
            ((DbObjectModel) triggerModel).ObjectId = reader.GetInt64(10);
            ((DbObjectModel) triggerModel).Parent = dbObjectReference;
            ((DbObjectModel) triggerModel).RootUID = ((DbObjectModel) pgSqlSchemaModel).UID;
            // The variable is reused for the function's schema, so RootUID above has to be set
            // before this reassignment.
            pgSqlSchemaModel = this.GetOrCreateSchema(reader.GetString(7));
            IDbObjectReference reference = this.CreateLocalReference(reader.GetString(6), DbObjectType.TriggerFunction, "TargetProcedure");
            reference.Parent = this.CreateLocalReference(((DbObjectModel) pgSqlSchemaModel).Name, DbObjectType.Schema, (string) null);
            ((DbObjectModel) model).AddReference(reference);
            // Column 18 is empty unless the trigger is linked to another table through
            // tgconstrrelid; only then is a ReferencedTable reference added.
            if (!string.IsNullOrEmpty(reader.GetString(18)))
            {
                IDbObjectReference dbObjectReference1 = this.CreateLocalReference(reader.GetString(18), DbObjectType.Table, "ReferencedTable");
                dbObjectReference1.Parent = this.CreateLocalReference(reader.GetString(19), DbObjectType.Schema, (string) null);
                ((DbObjectModel) model).AddReference(dbObjectReference1);
            }
            this.SetConstrintnProperties(reader, model);
            // Adds column references named by attribute number, to be renamed later.
            this.UpdateEventColumns(reader, model);
            this.SetArguments(reader.GetString(8), (DbObjectModel) model);
            this.AddModel(model, null);
        }

        protected override void AddFilterParameter(SortedList<string, object> values)
        {
            // Regex whose capture group is the text inside WHEN ( ... ) before EXECUTE; it is
            // placed into the query template.
            values.Add("cond_expr", ".{35,} WHEN \\((.+)\\) EXECUTE");
            values.Add("no_referencing", this.Context.ServerInfo.ServerVersionNumber < 10010000);
            values.Add("no_condition", this.Context.ServerInfo.ServerVersionNumber < 9000000);
            values.Add("no_internal", this.Context.ServerInfo.ServerVersionNumber < 9000000);
            base.AddFilterParameter(values);
        }

        /// <summary>
        /// Placeholder for a trigger's table that is not among the loaded tables or views. It
        /// carries names and schema links but no ObjectId.
        /// </summary>
        private IDbObjectModel CreateDummyTableModel(
          IDbObjectReference tableReference,
          IDbObjectModel parentModel)
        {
            ObjectModelName name = new ObjectModelName(this.Context.NameConverter);
            name.Parts.Add("Database", parentModel.Name);
            name.Parts.Add("Schema", parentModel.Name);
            name.Parts.Add("Table", tableReference.Name);
            PgSqlTableModel pgSqlTableModel = new PgSqlTableModel(name, this.GetLocation());
            ((DbObjectModel) pgSqlTableModel).Parent = this.CreateLocalReference(parentModel.Name, DbObjectType.Schema, (string) null);
            ((DbObjectModel) pgSqlTableModel).ParentUID = parentModel.UID;
            ((DbObjectModel) pgSqlTableModel).RootUID = parentModel.UID;
            return (IDbObjectModel) pgSqlTableModel;
        }

        /// <summary>
        /// For example, schema "public" and table "orders" give "public.orders". Both overloads
        /// must build identical keys, and Parent must be set.
        /// </summary>
        private string GetQualifiedName(IDbObjectModel model)
        {
            return string.Join(".", new string[2]
            {
                model.Parent.Name,
                model.Name
            });
        }

        private string GetQualifiedName(IDbObjectReference model)
        {
            return string.Join(".", new string[2]
            {
                model.Parent.Name,
                model.Name
            });
        }

        /// <summary>
        /// tgargs arrives escape-encoded, with each argument ending in \000, so splitting leaves a
        /// trailing empty element that Take drops. For example, "a\000b\000" yields "a" and "b",
        /// and each value then goes through UnescapeString.
        /// </summary>
        private void SetArguments(string args, DbObjectModel model)
        {
            if (args == null || args.Length == 0)
                return;
            string[] strArray = args.Split(new string[1]
            {
                "\\000"
            }, StringSplitOptions.None);
            List<string> values = new List<string>(((IEnumerable<string>) strArray).Take<string>(strArray.Length - 1).Select<string, string>(new Func<string, string>(this.UnescapeString)));
            model.Properties.SetProperty<List<string>>((byte) 22, values);
        }

        /// <summary>
        /// Columns is a deferred LINQ query over References, so it also reflects TargetColumns
        /// references added after this assignment.
        /// </summary>
        private void UpdateEventColumns(IDataReader reader, PgSqlTriggerModel model)
        {
            string str = reader.GetString(9);
            if (!string.IsNullOrEmpty(str))
            {
                // tgattr text is a space-separated list of attribute numbers; "1 3" gives two
                // references named "1" and "3".
                foreach (string uname in str.Split(' '))
                    ((DbObjectModel) model).AddReference(this.CreateLocalReference(uname, DbObjectType.Column, "TargetColumns"));
            }
            ((PgSqlTriggerEvent) ((TriggerModel) model).ExecutionEvents).Columns = ((IEnumerable<IDbObjectReference>) ((DbObjectModel) model).References).Where<IDbObjectReference>((Func<IDbObjectReference, bool>) (t => t.Description == "TargetColumns"));
        }

        /// <summary>
        /// Copies the row-level flag, the table oid, the constraint flags, the transition-table
        /// names and the condition from columns 5 and 11-17. Property 23, the table oid, is the key
        /// TriggerColumnReader groups by.
        /// </summary>
        private void SetConstrintnProperties(IDataReader reader, PgSqlTriggerModel model)
        {
            ((DbObjectModel) model).Properties.SetProperty<bool>((byte) 21, reader.GetBoolean(5));
            ((DbObjectModel) model).Properties.SetProperty<int>((byte) 23, reader.GetInt32(11));
            ((DbObjectModel) model).Properties.SetProperty<bool>((byte) 24, reader.GetBoolean(12));
            ((DbObjectModel) model).Properties.SetProperty<bool>((byte) 25, reader.GetBoolean(13));
            ((DbObjectModel) model).Properties.SetProperty<bool>((byte) 26, reader.GetBoolean(14));
            ((DbObjectModel) model).Properties.SetProperty<string>((byte) 27, reader.GetString(15));
            ((DbObjectModel) model).Properties.SetProperty<string>((byte) 28, reader.GetString(16));
            ((DbObjectModel) model).Properties.SetProperty<string>((byte) 29, reader.GetString(17));
        }

        /// <summary>
        /// Builds the table reference under the given schema. The first trigger on an unindexed
        /// table registers a placeholder model, and later triggers on that table find the key and
        /// add nothing.
        /// </summary>
        private IDbObjectReference ReadTableAndRegisterIfNeed(
          IDataReader reader,
          IDbObjectModel parent)
        {
            IDbObjectReference reference1 = this.CreateLocalReference(reader.GetString(1), DbObjectType.Table, (string) null);
            IDbObjectReference reference2 = reference1;
            reference2.Parent = this.CreateLocalReference(parent.Name, DbObjectType.Schema, (string) null);
            if (!this._knownTables.ContainsKey(this.GetQualifiedName(reference1)))
            {
                IDbObjectModel tableModel = this.CreateDummyTableModel(reference1, parent);
                this._knownTables.Add(this.GetQualifiedName(reference1), tableModel);
                this.AddModel(tableModel, null);
            }
            return reference1;
        }

        private string UnescapeString(string input)
        {
            return this.QuoteLiteral(input, true);
        }
    }
}
