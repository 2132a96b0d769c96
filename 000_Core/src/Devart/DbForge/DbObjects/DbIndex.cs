using System.Collections;
using System.Data;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>An object of a table that lists some of its columns (index, key); the columns are read by its own query.</summary>
    public class DbColumnsObject : ContainerObject
    {
        private DbObjectCollection columns;

        public DbColumnsObject(IIocContainer container, string name, DbObject table)
            : base(container, name, table)
        {
        }

        public virtual IDbObjectCollection Columns => columns ?? (columns = new DbObjectCollection(this, GlossaryRes.Columns, CreateColumns) { ItemType = "Column" });

        public override void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            list.Add(Columns);
        }

        public override void ClearChildren() => columns?.Clear();

        protected virtual string GetColumnsSql(SchemaType schemaType, object[] criteria) => null;

        protected virtual void InternalCreateColumns(SchemaObjectCreateParams createParams)
        {
        }

        protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
        {
            if (createParams.GroupName == "Column")
                InternalCreateColumns(createParams);
        }

        private void CreateColumns(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            ReadObjectsInfo(GetColumnsSql(schemaType, new object[] { this }), command, r => CreateSchemaObjects(r, "Column", list, force, asyncOperation), asyncOperation);
        }
    }

    public class DbIndex : DbColumnsObject, IDbIndex
    {
        public DbIndex(IIocContainer container, string name, DbObject table)
            : base(container, name, table)
        {
        }

        public override string ObjectType => "Index";

        /// <summary>The columns of the index.</summary>
        public new DbObjectCollection Columns => (DbObjectCollection)base.Columns;

        public enum SortOrderType
        {
            Asc,
            Desc
        }

        public bool Unique { get; set; }

        /// <summary>The name the index had before the user renamed it in the editor.</summary>
        public string OldName { get; set; }

        /// <summary>Whether the server keeps a sort order per index column.</summary>
        public virtual bool IsSortOrderSupported => false;

        public System.Collections.Generic.Dictionary<string, SortOrderType> SortOrders { get; } = new System.Collections.Generic.Dictionary<string, SortOrderType>();

        public void AddColumn(DbColumn column) => Columns.Add(column);

        public void AddColumn(DbColumn column, SortOrderType sortOrder)
        {
            Columns.Add(column);
            SortOrders[column.Name] = sortOrder;
        }

        public override void CopyTo(DbObject o, bool copyOwner)
        {
            base.CopyTo(o, copyOwner);
            ((DbIndex)o).Unique = Unique;
        }
    }
}
