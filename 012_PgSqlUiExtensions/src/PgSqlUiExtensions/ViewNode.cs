/*
 * View node that copies the schema-qualified name to the clipboard and queries view data with the
 * same SELECT * builder that tables use; MaterializedViewNode inherits both behaviors.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;

namespace PgSqlUiExtensions
{
    internal class ViewNode : DbViewNode
    {
        public ViewNode(IContainerObject objController)
            : base(objController)
        {
        }

        protected override string GetClipboardText()
        {
            DbObject dbObject = GetDbObject();
            return NameConverter.Build(SchemaObjectNameFormat.FullName, dbObject.SchemaName, dbObject.Name);
        }

        protected override string GetCustomQuery(IDbTable table) => TableNode.BuildSelectQuery((DbObject) table, NameConverter);
    }
}
