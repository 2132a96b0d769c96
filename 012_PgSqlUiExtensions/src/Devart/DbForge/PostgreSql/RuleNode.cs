/*
 * Rule tree node: a deletable leaf with image index 2402 that opens no summary on double-click.
 */
using Devart.DbForge.DbObjects;
using PgSqlUiExtensions;

namespace Devart.DbForge.PostgreSql
{
    public class RuleNode : DbObjectNode
    {
        public RuleNode(object nodeObject) 
            : base(nodeObject)
        {
            iconIndex = 2402;
            IsAlwaysLeaf = true;
            CanDeleteNode = true;
            showSummaryOnDoubleClick = false;
        }
    }
}
