/*
 * Sequence tree node: a deletable leaf that never expands, drawn with image index 1032.
 */
using Devart.DbForge.DbObjects;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    public class SequenceNode : DbObjectNode
    {
        public SequenceNode(object nodeObject)
            : base(nodeObject)
        {
            iconIndex = 1032;
            IsAlwaysLeaf = true;
            CanDeleteNode = true;
        }
    }
}
