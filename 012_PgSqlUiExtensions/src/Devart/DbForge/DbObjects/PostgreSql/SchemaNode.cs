/*
 * Schema tree node that can expand to show children, cannot be deleted, and opens no summary on
 * double-click.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.Shell;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    public class SchemaNode : DbObjectNode
    {
        public SchemaNode(object nodeObject)
            : base(nodeObject)
        {
            iconIndex = 1040;
            IsAlwaysLeaf = false;
            CanDeleteNode = false;
            showSummaryOnDoubleClick = false;
        }
    }
}
