/*
 * Materialized view node that inherits the view node's clipboard and query behavior and changes
 * only the image index, to 1020.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;

namespace PgSqlUiExtensions
{
    internal class MaterializedViewNode : ViewNode
    {
        public MaterializedViewNode(IContainerObject objController)
            : base(objController)
        {
            iconIndex = 1020;
        }
    }
}
