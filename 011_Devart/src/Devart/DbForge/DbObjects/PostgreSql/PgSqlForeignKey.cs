/*
 * Represents a PostgreSQL foreign key on a table. It starts enabled, with NO ACTION delete and
 * update rules and the owning table's schema as the referenced schema, and may then be filled from
 * a metadata row. Its referenced column names are read through the owning table.
 * BuildReferencedTableClause turns the referenced schema and table into one name through the
 * resolved ISchemaObjectNameConverter.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Data;
using Devart.Shell;
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.PostgreSql;
using System.Linq;
using DependencyOrdering;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    public class PgSqlForeignKey : DbForeignKey
    {
        public const string DefaultRule = "NO ACTION";
        private bool _enabled;

        public PgSqlForeignKey(IIocContainer container, string name, PgSqlTable table)
            : base(container, name, table)
        {
            _enabled = true;

            DeleteRule = UpdateRule = DefaultRule;

            // This default covers keys created by hand; InitializeFromReader overwrites it with
            // the schema from the row.
            ReferencedTableSchema = table.SchemaName;
        }

        public PgSqlForeignKey(IIocContainer container, IDataReader reader, PgSqlTable table)
            : this(container, string.Empty, table)
        {
            InitializeFromReader(reader);
        }

        #region Properties

        [Browsable(true)]
        public override string ReferencedTableSchema { get => base.ReferencedTableSchema; set => base.ReferencedTableSchema = value; }

        public override bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
        #endregion

        #region ClonableObjectBase Members
        public override IDbObject CloneTo(IDbObject destinationObject)
        {
            if (destinationObject == null)
                throw new ArgumentException("Destination object cannot be null for nested objects.");

            var result = new PgSqlForeignKey(Container, Name, (PgSqlTable)destinationObject);
            CopyTo(result, false);

            return result;
        }
        public override void CopyTo(DbObject o, bool copyOwner)
        {
            base.CopyTo(o, copyOwner);

            var fk              = o as PgSqlForeignKey;
            // o must be a PgSqlForeignKey; any other type yields null from the as-cast, and the
            // assignment then throws.
            fk._enabled         = this._enabled;
        }
        #endregion

        #region Public members
        public override string[] GetSchemaInfoGroups(IOptionGroup optionGroup)
        {
            // Returns the same shared array every time, so callers must not modify it; only the
            // Column group is requested.
            return _groups;
        }
        #endregion

        private static readonly string[] _groups = { "Column" };

        #region Non public members

        public override void InitializeFromReader(IDataReader reader)
        {
            base.InitializeFromReader(reader);

            // Reads by position: the object id, name, referenced table and referenced schema come
            // from columns 1, 2, 4 and 5, and columns 0 and 3 are not used here.
            ObjectId                = reader.GetInt32(1);
            Name                    = reader.GetString(2);
            ReferencedTableName     = reader.GetString(4);
            ReferencedTableSchema   = reader.GetString(5);
        }

        public string BuildReferencedTableClause(IOptionGroup options)
        {
            var list = new List<string>();

            // The schema part is included when options is null or the UseSubSchemaNamePrefix
            // option yields true. For example, schema sales and table orders give the parts sales
            // and orders, while a false option gives only orders.
            if (options == null || (bool)DbObject.GetOptionValue(options, "UseSubSchemaNamePrefix", true))
                list.Add(ReferencedTableSchema);

            list.Add(ReferencedTableName);

            return ServiceManager.Container.Resolve<ISchemaObjectNameConverter>().Build(default(SchemaObjectNameFormat), list.ToArray());
        }

        protected override string GetColumnsSql(SchemaType schemaType, object[] criteria)
        {
            return MetadataSql.GetConstraintColumnsQuery(criteria);
        }

        protected override string GetOwnerPath()
        {
            return GlossaryRes.Keys;
        }

        protected override void InternalCreateColumns(SchemaObjectCreateParams createParams)
        {
            var table = (IDbTable)OwnerObject;
            // The list is cleared first so that repeated loads do not duplicate names; each row
            // adds its third column as a referenced column name.
            ReferencedColumns.Clear();
            TableExtensions.ReadColumns(table, createParams, ObjectId, r => ReferencedColumns.Add(r.GetString(2)));
        }
        #endregion
    }
}
