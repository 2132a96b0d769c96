using System.Collections;
using System.Data;
using System.Linq;
using System.Xml;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>
    /// A table: folders of columns, constraints, indexes and triggers, each read by the query its provider gives
    /// (Get*Sql) and turned into objects by InternalCreate* (which read the rows from the first one on).
    /// </summary>
    public class DbTable : ContainerObject, IDbTable, IDbColumnsContainer
    {
        private DbColumnCollection columns;
        private DbObjectCollection constraints;
        private DbIndexCollection indexes;
        private DbObjectCollection triggers;
        private DbUniqueKey primaryKey;

        public DbTable(IIocContainer container, string name, string owner, string schema, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, owner, schema, connectionSupport, serverInformation)
        {
        }

        public override string ObjectType => "Table";

        public bool Partitioned { get; set; }

        IDbColumnCollection IDbTable.Columns => Columns;

        IDbColumnCollection IDbColumnsContainer.Columns => Columns;

        public virtual DbColumnCollection Columns => columns ?? (columns = new DbColumnCollection(this, GlossaryRes.Columns, CreateColumns) { ItemType = "Column" });

        public virtual DbObjectCollection Constraints => constraints ?? (constraints = new DbObjectCollection(this, GlossaryRes.Constraints, CreateConstraints) { ItemType = "Constraint" });

        public virtual DbIndexCollection Indexes => indexes ?? (indexes = new DbIndexCollection(this, GlossaryRes.Indexes, CreateIndexes) { ItemType = "Index" });

        public virtual DbObjectCollection Triggers => triggers ?? (triggers = new DbObjectCollection(this, GlossaryRes.Triggers, CreateTriggers) { ItemType = "Trigger" });

        /// <summary>The primary key among the constraints read so far.</summary>
        public DbUniqueKey PrimaryKey
        {
            get { return primaryKey ?? Constraints.OfType<DbUniqueKey>().FirstOrDefault(k => k.IsPrimary); }
            set { primaryKey = value; }
        }

        IDbObjectCollection IDbTable.Constraints => Constraints;

        IDbObjectCollection IDbTable.Indexes => Indexes;

        IDbObjectCollection IDbTable.Triggers => Triggers;

        /// <summary>Marks the columns of the table's unique and primary keys.</summary>
        public static void UpdateColumnsUnique(DbTable table)
        {
            foreach (DbUniqueKey key in table.Constraints.OfType<DbUniqueKey>())
                foreach (DbColumn column in key.Columns.OfType<DbColumn>())
                {
                    column.IsUnique = true;
                    column.IsPrimary |= key.IsPrimary;
                }
        }

        public override void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            list.Add(Columns);
            list.Add(Constraints);
            list.Add(Indexes);
            list.Add(Triggers);
        }

        public override void ClearChildren()
        {
            columns?.Clear();
            constraints?.Clear();
            indexes?.Clear();
            triggers?.Clear();
        }

        public virtual IDbColumn CreateColumn() => null;

        public virtual IDbConstraint CreateConstraint(string type) => null;

        public virtual void DeletePrimaryKey()
        {
            primaryKey = null;
            DbUniqueKey key = PrimaryKey;
            if (key != null)
                Constraints.Remove(key);
        }

        public void DeleteIndex(string name)
        {
            int i = Indexes.IndexOf(name);
            if (i >= 0)
                Indexes.RemoveAt(i);
        }

        /// <summary>Reads a column of a saved object into the list.</summary>
        protected virtual void DeserializeColumn(IIocContainer container, XmlReader reader, IList list, DbObject owner)
        {
        }

        protected virtual string GetColumnsSql(SchemaType schemaType, object[] criteria) => null;

        protected virtual string GetConstraintsSql(SchemaType schemaType, object[] criteria) => null;

        protected virtual string GetIndexesSql(SchemaType schemaType, object[] criteria) => null;

        protected virtual string GetTriggersSql(SchemaType schemaType, object[] criteria, bool needFullDescribe) => null;

        protected virtual void InternalCreateColumns(IDataReader reader, IList list, IAsyncOperation asyncOperation)
        {
        }

        protected virtual void InternalCreateConstraints(IDataReader reader, IList list, IAsyncOperation asyncOperation)
        {
        }

        protected virtual void InternalCreateIndexes(IDataReader reader, IList list, IAsyncOperation asyncOperation)
        {
        }

        protected virtual void InternalCreateTriggers(IDataReader reader, IList list, IAsyncOperation asyncOperation, bool cacheObjects)
        {
        }

        protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
        {
            switch (createParams.GroupName)
            {
                case "Column":
                    InternalCreateColumns(createParams.DataReader, createParams.List, createParams.AsyncOperation);
                    break;
                case "Constraint":
                    InternalCreateConstraints(createParams.DataReader, createParams.List, createParams.AsyncOperation);
                    break;
                case "Index":
                    InternalCreateIndexes(createParams.DataReader, createParams.List, createParams.AsyncOperation);
                    break;
                case "Trigger":
                    InternalCreateTriggers(createParams.DataReader, createParams.List, createParams.AsyncOperation, createParams.CacheObjects);
                    break;
            }
        }

        protected virtual void CreateColumns(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            ReadObjectsInfo(GetColumnsSql(schemaType, new object[] { this }), command, r => CreateSchemaObjects(r, "Column", list, force, asyncOperation), asyncOperation);
        }

        protected virtual void CreateConstraints(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            ReadObjectsInfo(GetConstraintsSql(schemaType, new object[] { this }), command, r => CreateSchemaObjects(r, "Constraint", list, force, asyncOperation), asyncOperation);
        }

        protected virtual void CreateIndexes(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            ReadObjectsInfo(GetIndexesSql(schemaType, new object[] { this }), command, r => CreateSchemaObjects(r, "Index", list, force, asyncOperation), asyncOperation);
        }

        protected virtual void CreateTriggers(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            ReadObjectsInfo(GetTriggersSql(schemaType, new object[] { this }, false), command, r => CreateSchemaObjects(r, "Trigger", list, force, asyncOperation), asyncOperation);
        }
    }
}
