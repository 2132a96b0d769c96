/*
 * Loads PostgreSQL ordinary and partitioned tables into PgSqlTableModel objects. GetQuery fills a
 * catalog query template with the version flags from AddFilterParameter, so columns a server lacks
 * come back as NULL or constants. Read is called once per result row. Joining pg_inherits yields
 * one row per parent, and rows are sorted by oid, so consecutive rows for one table share the
 * model in _currentTable and each row only adds its ancestor reference. CreateTableModel fills the
 * model's properties and references and registers it with AddModel.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using System;
using System.Collections.Generic;
using System.Data;

namespace PostgreSqlMetadata
{
    internal class TableReader : PgSqlObjectReader
    {
        /// <summary>
        /// Model built from the previous row, compared by ObjectId so that a table with several
        /// parents is created once; this depends on ORDER BY pc.oid keeping a table's rows
        /// adjacent.
        /// </summary>
        private PgSqlTableModel _currentTable;

        public TableReader(IList<long> ids)
          : base("Table", ids)
        {
        }

        public override string GetQuery(string filter)
        {
            SortedList<string, object> values = new SortedList<string, object>();
            this.AddFilterParameter(values);
            // The WHERE clause matches the requested tables and also their direct inheritance
            // parents, so an ancestor is loaded even when it was not requested. Columns are read
            // by position: 0 oid, 1 name, 2 schema, 3 persistence, 4 options, 5 access method, 6
            // tablespace, 7 comment, 8-9 type and type schema, 10 oids, 11 backup, 12 distribution
            // style, 13-14 ancestor, 15 partition bound. Changing the select list means
            // renumbering every reader call.
            return DbForgeUtils.Format("\r\nSELECT\r\n  pc.oid,\r\n  pc.relname,\r\n  pn.nspname,\r\n  {if(no_temp)}'p' AS relpersistence{elseif(no_persistance)}CASE WHEN pc.relistemp THEN 't' ELSE 'p' END AS relpersistence{else}pc.relpersistence{endif},\r\n  {if(no_options)}NULL{else}pc.reloptions{endif},\r\n  {if(no_am)}NULL AS amname{else}pa.amname{endif},\r\n  pt.spcname,\r\n  pd.description,\r\n  {if(no_typebased)}NULL{else}tt.typname{endif} AS oftype,\r\n  {if(no_typebased)}NULL{else}tn.nspname{endif} AS oftypeschema,\r\n  {if(no_oids)}NULL{else}pc.relhasoids{endif} AS relhasoids,\r\n  {if(no_redshift)}NULL{else}CASE UPPER(bak.value) WHEN 'NO' THEN FALSE ELSE TRUE END{endif} AS is_backup,\r\n  {if(no_redshift)}NULL AS reldiststyle{else}pc.reldiststyle{endif},\r\n  pcinh.relname AS ancestor_name,\r\n  inhns.nspname AS ancestor_schema,\r\n  {if(no_partition)}NULL{else}pg_get_expr(pc.relpartbound, pc.oid){endif} AS partbound\r\nFROM pg_class pc\r\n  LEFT JOIN pg_namespace pn ON pc.relnamespace = pn.oid{if(no_am)}\r\n{else}\r\n  LEFT JOIN pg_am pa ON pc.relam = pa.oid\r\n{endif}\r\n  LEFT JOIN pg_tablespace pt ON pt.oid = pc.reltablespace\r\n  LEFT JOIN pg_description pd ON pd.objoid = pc.oid AND pd.objsubid = 0{if(no_typebased)}\r\n{else}\r\n  LEFT JOIN pg_type tt ON pc.reloftype = tt.oid\r\n  LEFT JOIN pg_namespace tn ON tt.typnamespace = tn.oid\r\n{endif}{if(no_redshift)}\r\n{else}\r\n  LEFT JOIN (SELECT SUBSTRING(key from '.+_([0-9]+)')::OID, value FROM pg_conf WHERE key LIKE 'pg_class_backup_%') AS bak (oid, value) ON bak.oid = pc.oid\r\n{endif}\r\n  LEFT JOIN pg_inherits inh\r\n    ON pc.oid = inh.inhrelid\r\n  LEFT JOIN pg_class pcinh\r\n    ON pcinh.oid = inh.inhparent\r\n  LEFT JOIN pg_namespace inhns\r\n    ON inhns.oid = pcinh.relnamespace\r\nWHERE pc.relkind IN ('p', 'r') AND (pc.oid IN ({filter}) OR pc.oid IN (SELECT pi.inhparent FROM pg_inherits pi WHERE pi.inhrelid IN ({filter})))\r\nORDER BY pc.oid;", (IEnumerable<KeyValuePair<string, object>>) values, '{', '}');
        }

        public override void Read(IDataReader reader)
        {
            long int64 = reader.GetInt64(0);
            // A new oid starts a new model. For example, rows with oids 100, 100, 205 create two
            // models, and the second 100 row only adds another ancestor reference.
            if (this._currentTable == null || int64 != ((DbObjectModel) this._currentTable).ObjectId)
                this._currentTable = this.CreateTableModel(reader, int64);
            this.ReadContraint(reader, this._currentTable);
        }

        protected override void AddFilterParameter(SortedList<string, object> values)
        {
            // Each flag selects a template branch in GetQuery by comparing against the server's
            // numeric version. Below 8040000 both no_temp and no_persistance are true, and the
            // template tests no_temp first, so relpersistence becomes the constant 'p'.
            values.Add("no_options", this.Context.ServerInfo.ServerVersionNumber < 9020000);
            values.Add("no_temp", this.Context.ServerInfo.ServerVersionNumber < 8040000);
            values.Add("no_persistance", this.Context.ServerInfo.ServerVersionNumber < 9010000);
            values.Add("no_am", this.Context.ServerInfo.ServerVersionNumber < 12000000);
            values.Add("no_typebased", this.Context.ServerInfo.ServerVersionNumber < 9000000);
            values.Add("no_partition", this.Context.ServerInfo.ServerVersionNumber < 10010000);
            // Unlike the other flags, this one is true on newer servers, where relhasoids is not
            // selected and column 10 comes back NULL.
            values.Add("no_oids", this.Context.ServerInfo.ServerVersionNumber >= 12000000);
            // The flag is inverted: the Redshift-only columns and the pg_conf join are emitted
            // only when the server reports IsAmazonRedshift as true.
            values.Add("no_redshift", !(bool) this.Context.ServerInfo.GetProperty("IsAmazonRedshift"));
            // Base parameters are added after the table flags; SortedList.Add throws if a key is
            // added twice.
            base.AddFilterParameter(values);
        }

        /// <summary>
        /// Builds the model from the current row: named Schema + Table and linked to its schema,
        /// which is created if not yet known. Access-method and tablespace references are added
        /// only when present. Optional values are copied only when the column holds a non-empty
        /// string or the expected CLR type, so NULLs from version-disabled columns are skipped.
        /// </summary>
        private PgSqlTableModel CreateTableModel(IDataReader reader, long tableOid)
        {
            string str = reader.GetString(2);
            PgSqlSchemaModel pgSqlSchemaModel = this.GetOrCreateSchema(str);
            ObjectModelName name = new ObjectModelName(this.Context.NameConverter);
            name.Parts.Add("Schema", str);
            name.Parts.Add("Table", reader.GetString(1));
            PgSqlTableModel pgSqlTableModel1 = new PgSqlTableModel(name, this.GetLocation());
            PgSqlTableModel pgSqlTableModel2 = pgSqlTableModel1;
            pgSqlTableModel2.ObjectId = tableOid;
            // Parent is a by-name reference, while ParentUID and RootUID point at the schema model
            // itself.
            pgSqlTableModel2.Parent = this.CreateLocalReference(((DbObjectModel) pgSqlSchemaModel).Name, DbObjectType.Schema, (string) null);
            pgSqlTableModel1.ParentUID = ((DbObjectModel) pgSqlSchemaModel).UID;
            pgSqlTableModel1.RootUID = ((DbObjectModel) pgSqlSchemaModel).UID;
            PgSqlTableModel model = pgSqlTableModel1;
            string s = reader.GetString(5);
            if (!string.IsNullOrEmpty(s))
                ((DbObjectModel) model).AddReference(this.CreateLocalReference(s, DbObjectType.AccessMethod, (string) null));
            string str1 = reader.GetString(6);
            if (!string.IsNullOrEmpty(str1))
                ((DbObjectModel) model).AddReference(this.CreateLocalReference(str1, DbObjectType.Tablespace, (string) null));
            ((DbObjectModel) model).Properties.SetProperty<char>((byte) 10, reader.GetChar(3));
            string uname = reader.GetString(7);
            if (!string.IsNullOrEmpty(uname))
                ((DbObjectModel) model).Properties.SetProperty<string>((byte) 3, uname);
            // A partition's bound (FOR VALUES ...), which its DDL needs beside the parent.
            string bound = reader.GetString(15);
            if (!string.IsNullOrEmpty(bound))
                ((DbObjectModel) model).Properties.SetProperty<string>(PgSqlTableModel.PartitionBoundProperty, bound);
            // is_backup is NULL on non-Redshift servers; the type test skips the DBNull value.
            object obj1 = reader.GetValue(11);
            if (obj1 is bool)
            {
                bool flag = (bool) obj1;
                ((DbObjectModel) model).Properties.SetProperty<bool>((byte) 12, flag);
            }
            object obj2 = reader.GetValue(12);
            // Any value other than a short, including DBNull, leaves the distribution property
            // unset.
            if (obj2 is short)
            {
                short num = (short) obj2;
                ((DbObjectModel) model).Properties.SetProperty<string>((byte) 13, this.GetReldiststyleName((int) num));
            }
            this.UpdateAttributes(reader, model);
            // Options combine the relhasoids value (column 10) with the reloptions text (column
            // 4).
            this.SetSortedProperty(this.ReadOptions(reader.GetString(4), reader.GetString(10)), (DbObjectModel) model, (byte) 11);
            this.AddModel(model, null);
            return model;
        }

        /// <summary>
        /// Maps a Redshift distribution-style code to its keyword; for example, 8 gives "all". An
        /// unlisted code throws NotSupportedException, which aborts CreateTableModel for that row.
        /// </summary>
        private string GetReldiststyleName(int i)
        {
            switch (i)
            {
                case 0:
                    return "even";
                case 1:
                    return "key";
                case 8:
                    return "all";
                case 9:
                    return "auto";
                default:
                    throw new NotSupportedException(string.Format("Distribution style {0} is not supported!", (object) i));
            }
        }

        /// <summary>
        /// Lazy sequence. When column 10 had text, the lowercased oids pair comes first, followed
        /// by the pairs ParseOptionPairs extracts; nothing runs until the result is enumerated.
        /// </summary>
        private IEnumerable<(string name, string value)> ReadOptions(
          string optionsText,
          string oidsValue)
        {
            if (!string.IsNullOrEmpty(oidsValue))
                yield return ("oids", oidsValue.ToLower());
            foreach (var (name, value) in this.ParseOptionPairs(optionsText))
                yield return (name, value);
        }

        /// <summary>
        /// Adds an AncestorTable reference for the parent named in columns 13-14, if there is one.
        /// It is called for every row, so a table with two parents gets two references.
        /// </summary>
        private void ReadContraint(IDataReader reader, PgSqlTableModel model)
        {
            string str = reader.GetString(13);
            if (string.IsNullOrEmpty(str))
                return;
            IDbObjectReference reference1 = this.CreateLocalReference(str, DbObjectType.Table, "AncestorTable");
            IDbObjectReference reference2 = reference1;
            reference2.Parent = this.CreateLocalReference(reader.GetString(14), DbObjectType.Schema, (string) null);
            ((DbObjectModel) model).AddReference(reference1);
        }

        /// <summary>
        /// For a table created from a composite type, adds a UserType_BaseType reference to that
        /// type, qualified by the type's schema. Plain tables have NULL in column 8 and return
        /// early.
        /// </summary>
        private void UpdateAttributes(IDataReader reader, PgSqlTableModel model)
        {
            string str = reader.GetString(8);
            if (string.IsNullOrEmpty(str))
                return;
            IDbObjectReference reference1 = this.CreateLocalReference(str, DbObjectType.UserTableType, "UserType_BaseType");
            IDbObjectReference reference2 = reference1;
            reference2.Parent = this.CreateLocalReference(reader.GetString(9), DbObjectType.Schema, (string) null);
            ((DbObjectModel) model).AddReference(reference1);
        }
    }
}
