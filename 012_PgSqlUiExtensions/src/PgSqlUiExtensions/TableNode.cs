/*
 * Table node whose clipboard text and data query both use the schema-qualified full name built by
 * the node's name converter.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;

namespace PgSqlUiExtensions
{
    internal class TableNode : DbTableNode
    {
        public TableNode(IContainerObject objController)
            : base(objController)
        {
        }

        protected override string GetClipboardText()
        {
            DbObject dbObject = GetDbObject();
            return NameConverter.Build(SchemaObjectNameFormat.FullName, dbObject.SchemaName, dbObject.Name);
        }

        protected override string GetCustomQuery(IDbTable table) => BuildSelectQuery((DbObject) table, NameConverter);

        /// <summary>
        /// Yields "SELECT * FROM " followed by the converter's full name for the schema and object.
        /// TableNode, ViewNode and both popup providers call it, so a change here alters all four
        /// queries.
        /// </summary>
        internal static string BuildSelectQuery(DbObject table, ISchemaObjectNameConverter converter) => $"SELECT * FROM {converter.Build(SchemaObjectNameFormat.FullName, table.SchemaName, table.Name)}";
    }
}
